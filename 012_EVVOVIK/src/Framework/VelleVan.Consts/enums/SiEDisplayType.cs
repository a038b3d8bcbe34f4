/*
 * Only eDT_Unknown is defined; at zero, it is what default yields.
 */
namespace VelleVan.Consts
{
    public enum SiEDisplayType
    {
        eDT_Unknown = 0,
    }
}
