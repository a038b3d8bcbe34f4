/*
 * eNMCTK_MillDevice, the sole member, is zero; unassigned fields read as it.
 */
namespace VelleVan.Consts
{
    public enum SiENewMillContextTargetKind
    {
        eNMCTK_MillDevice = 0,
    }
}
