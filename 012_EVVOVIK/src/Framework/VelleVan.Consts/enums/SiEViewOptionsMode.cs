/*
 * Declares one member, eVOM_Unknown, equal to zero and thus the default.
 */
namespace VelleVan.Consts
{
    public enum SiEViewOptionsMode
    {
        eVOM_Unknown = 0,
    }
}
