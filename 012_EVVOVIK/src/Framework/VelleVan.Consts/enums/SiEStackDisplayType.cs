/*
 * Declares one member, eSDT_Unknown, equal to zero and thus the default.
 */
namespace VelleVan.Consts
{
    public enum SiEStackDisplayType
    {
        eSDT_Unknown = 0,
    }
}
