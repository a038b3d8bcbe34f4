/*
 * Only eNMMS_Ignore is defined; at zero, it is what default yields.
 */
namespace VelleVan.Consts
{
    public enum SiENewMillMotorStyle
    {
        eNMMS_Ignore = 0,
    }
}
