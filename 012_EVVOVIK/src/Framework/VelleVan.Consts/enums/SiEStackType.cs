/*
 * eSTT_Unknown, the sole member, is zero; unassigned fields read as it.
 */
namespace VelleVan.Consts
{
    public enum SiEStackType
    {
        eSTT_Unknown = 0,
    }
}
