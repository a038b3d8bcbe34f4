/*
 * eST_Unknown, the sole member, is zero; unassigned fields read as it.
 */
namespace VelleVan.Consts
{
    public enum SiESelectionTargetKind
    {
        eST_Unknown = 0,
    }
}
