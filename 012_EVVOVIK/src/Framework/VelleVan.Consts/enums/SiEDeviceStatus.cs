/*
 * eDS_Ignore, the sole member, is zero; unassigned fields read as it.
 */
namespace VelleVan.Consts
{
    public enum SiEDeviceStatus
    {
        eDS_Ignore = 0,
    }
}
