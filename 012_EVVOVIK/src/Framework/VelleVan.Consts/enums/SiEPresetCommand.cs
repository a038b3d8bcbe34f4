/*
 * ePC_Unknown, the sole member, is zero; unassigned fields read as it.
 */
namespace VelleVan.Consts
{
    public enum SiEPresetCommand
    {
        ePC_Unknown = 0,
    }
}
