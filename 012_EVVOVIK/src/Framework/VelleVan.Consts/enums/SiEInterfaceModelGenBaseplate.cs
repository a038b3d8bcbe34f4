/*
 * Declares one member, eIMGB_Unknown, equal to zero and thus the default.
 */
namespace VelleVan.Consts
{
    public enum SiEInterfaceModelGenBaseplate
    {
        eIMGB_Unknown = 0,
    }
}
