/*
 * Declares one member, eLT_Unknown, equal to zero and thus the default.
 */
namespace VelleVan.Consts
{
    public enum SiELegendType
    {
        eLT_Unknown = 0,
    }
}
