/*
 * Declares one member, eSCT_Unknown, equal to zero and thus the default.
 */
namespace VelleVan.Consts
{
    public enum SiESelectionClickType
    {
        eSCT_Unknown = 0,
    }
}
