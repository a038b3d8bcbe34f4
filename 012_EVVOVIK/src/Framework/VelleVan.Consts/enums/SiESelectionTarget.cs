/*
 * Declares one member, eST_Unknown, equal to zero and thus the default.
 */
namespace VelleVan.Consts
{
    public enum SiESelectionTarget
    {
        eST_Unknown = 0,
    }
}
