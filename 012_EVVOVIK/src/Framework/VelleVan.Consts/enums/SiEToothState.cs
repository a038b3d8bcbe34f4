/*
 * eTS_Unknown, the sole member, is zero; unassigned fields read as it.
 */
namespace VelleVan.Consts
{
    public enum SiEToothState
    {
        eTS_Unknown = 0,
    }
}
