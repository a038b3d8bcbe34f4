/*
 * Only eDSI_Ignore is defined; at zero, it is what default yields.
 */
namespace VelleVan.Consts
{
    public enum SiEDeviceStatusIcon
    {
        eDSI_Ignore = 0,
    }
}
