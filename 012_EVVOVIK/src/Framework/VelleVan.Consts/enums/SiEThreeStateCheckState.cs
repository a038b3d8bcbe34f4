/*
 * Only eTSCS_Ignore is defined; at zero, it is what default yields.
 */
namespace VelleVan.Consts
{
    public enum SiEThreeStateCheckState
    {
        eTSCS_Ignore = 0,
    }
}
