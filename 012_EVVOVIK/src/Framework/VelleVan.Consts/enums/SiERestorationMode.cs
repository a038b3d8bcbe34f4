/*
 * Only eRM_Ignore is defined; at zero, it is what default yields.
 */
namespace VelleVan.Consts
{
    public enum SiERestorationMode
    {
        eRM_Ignore = 0,
    }
}
