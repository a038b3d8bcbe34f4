/*
 * Only eSMT_Ignore is defined; at zero, it is what default yields.
 */
namespace VelleVan.Consts
{
    public enum SiEStackModeType
    {
        eSMT_Ignore = 0,
    }
}
