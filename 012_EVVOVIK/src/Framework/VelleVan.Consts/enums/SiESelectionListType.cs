/*
 * Only eSLT_Unknown is defined; at zero, it is what default yields.
 */
namespace VelleVan.Consts
{
    public enum SiESelectionListType
    {
        eSLT_Unknown = 0,
    }
}
