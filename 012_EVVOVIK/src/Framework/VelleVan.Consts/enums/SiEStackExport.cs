/*
 * eSE_Unknown, the sole member, is zero; unassigned fields read as it.
 */
namespace VelleVan.Consts
{
    public enum SiEStackExport
    {
        eSE_Unknown = 0,
    }
}
