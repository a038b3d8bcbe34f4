/*
 * Declares one member, eCT_Unknown, equal to zero and thus the default.
 */
namespace VelleVan.Consts
{
    public enum SiEControlTarget
    {
        eCT_Unknown = 0,
    }
}
