/*
 * eN_Unknown, the sole member, is zero; unassigned fields read as it.
 */
namespace VelleVan.Consts
{
    public enum SiENotifications
    {
        eN_Unknown = 0,
    }
}
