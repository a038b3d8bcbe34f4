/*
 * Only eLTT_Unknown is defined; at zero, it is what default yields.
 */
namespace VelleVan.Consts
{
    public enum SiELegendTargetType
    {
        eLTT_Unknown = 0,
    }
}
