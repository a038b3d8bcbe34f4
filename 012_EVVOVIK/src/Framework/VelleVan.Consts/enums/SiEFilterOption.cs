/*
 * Declares one member, eFO_Unknown, equal to zero and thus the default.
 */
namespace VelleVan.Consts
{
    public enum SiEFilterOption
    {
        eFO_Unknown = 0,
    }
}
