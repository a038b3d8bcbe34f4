/*
 * Declares one member, eMT_Unknown, equal to zero and thus the default.
 */
namespace VelleVan.Consts
{
    public enum SiEMenuTarget
    {
        eMT_Unknown = 0,
    }
}
