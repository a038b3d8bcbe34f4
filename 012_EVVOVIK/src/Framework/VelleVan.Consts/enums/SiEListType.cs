/*
 * Declares one member, eLST_Unknown, equal to zero and thus the default.
 */
namespace VelleVan.Consts
{
    public enum SiEListType
    {
        eLST_Unknown = 0,
    }
}
