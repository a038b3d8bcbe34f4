/*
 * Declares one member, eDTT_Ignore, equal to zero and thus the default.
 */
namespace VelleVan.Consts
{
    public enum SiEDisabledToolTip
    {
        eDTT_Ignore = 0,
    }
}
