/*
 * eDT_Unknown, the sole member, is zero; unassigned fields read as it.
 */
namespace VelleVan.Consts
{
    public enum SiEDisplayTarget
    {
        eDT_Unknown = 0,
    }
}
