/*
 * Declares one member, eTT_Ignore, equal to zero and thus the default.
 */
namespace VelleVan.Consts
{
    public enum SiEToolTip
    {
        eTT_Ignore = 0,
    }
}
