/*
 * Declares one member, eREL_Ignore, equal to zero and thus the default.
 */
namespace VelleVan.Consts
{
    public enum SiERestorationElementLayer
    {
        eREL_Ignore = 0,
    }
}
