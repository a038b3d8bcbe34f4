/*
 * eDI_Unknown, the sole member, is zero; unassigned fields read as it.
 */
namespace VelleVan.Consts
{
    public enum SiEDockIcon
    {
        eDI_Unknown = 0,
    }
}
