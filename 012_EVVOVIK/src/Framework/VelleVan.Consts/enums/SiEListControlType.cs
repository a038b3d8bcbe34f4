/*
 * eLCT_Unknown, the sole member, is zero; unassigned fields read as it.
 */
namespace VelleVan.Consts
{
    public enum SiEListControlType
    {
        eLCT_Unknown = 0,
    }
}
