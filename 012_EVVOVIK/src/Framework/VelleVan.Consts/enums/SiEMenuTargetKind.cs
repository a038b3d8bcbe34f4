/*
 * eMTK_Unknown, the sole member, is zero; unassigned fields read as it.
 */
namespace VelleVan.Consts
{
    public enum SiEMenuTargetKind
    {
        eMTK_Unknown = 0,
    }
}
