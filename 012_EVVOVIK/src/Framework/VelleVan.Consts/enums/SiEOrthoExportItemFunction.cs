/*
 * Only eOEIF_Unknown is defined; at zero, it is what default yields.
 */
namespace VelleVan.Consts
{
    public enum SiEOrthoExportItemFunction
    {
        eOEIF_Unknown = 0,
    }
}
