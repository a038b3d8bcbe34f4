/*
 * eTN_Unknown, the sole member, is zero; unassigned fields read as it.
 */
namespace VelleVan.Consts
{
    public enum SiETabName
    {
        eTN_Unknown = 0,
    }
}
