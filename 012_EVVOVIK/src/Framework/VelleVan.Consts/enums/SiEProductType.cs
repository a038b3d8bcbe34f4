/*
 * ePT_Unknown, the sole member, is zero; unassigned fields read as it.
 */
namespace VelleVan.Consts
{
    public enum SiEProductType
    {
        ePT_Unknown = 0,
    }
}
