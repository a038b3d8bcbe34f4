/*
 * eSLST_Unknown, the sole member, is zero; unassigned fields read as it.
 */
namespace VelleVan.Consts
{
    public enum SiESelectionListSortType
    {
        eSLST_Unknown = 0,
    }
}
