/*
 * Only eEDBT_Ignore is defined; at zero, it is what default yields.
 */
namespace VelleVan.Consts
{
    public enum SiEExtendedDockBarTransformation
    {
        eEDBT_Ignore = 0,
    }
}
