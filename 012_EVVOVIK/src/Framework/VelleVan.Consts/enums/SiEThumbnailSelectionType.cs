/*
 * Declares one member, eTST_Unknown, equal to zero and thus the default.
 */
namespace VelleVan.Consts
{
    public enum SiEThumbnailSelectionType
    {
        eTST_Unknown = 0,
    }
}
