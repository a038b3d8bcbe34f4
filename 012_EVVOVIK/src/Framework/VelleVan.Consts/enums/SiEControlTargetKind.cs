/*
 * eCTK_Unknown, the sole member, is zero; unassigned fields read as it.
 */
namespace VelleVan.Consts
{
    public enum SiEControlTargetKind
    {
        eCTK_Unknown = 0,
    }
}
