/*
 * eRCT_Ignore, the sole member, is zero; unassigned fields read as it.
 */
namespace VelleVan.Consts
{
    public enum SiERestorationImportType
    {
        eRCT_Ignore = 0,
    }
}
