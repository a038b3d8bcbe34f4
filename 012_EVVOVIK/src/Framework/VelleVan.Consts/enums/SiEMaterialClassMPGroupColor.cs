/*
 * Only eMCMPGC_Unknown is defined; at zero, it is what default yields.
 */
namespace VelleVan.Consts
{
    public enum SiEMaterialClassMPGroupColor
    {
        eMCMPGC_Unknown = 0,
    }
}
