/*
 * Only eVOIT_Unknown is defined; at zero, it is what default yields.
 */
namespace VelleVan.Consts
{
    public enum SiEViewOptionsItemType
    {
        eVOIT_Unknown = 0,
    }
}
