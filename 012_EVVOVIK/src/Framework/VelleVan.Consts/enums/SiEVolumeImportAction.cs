/*
 * Only eVIA_Unknown is defined; at zero, it is what default yields.
 */
namespace VelleVan.Consts
{
    public enum SiEVolumeImportAction
    {
        eVIA_Unknown = 0,
    }
}
