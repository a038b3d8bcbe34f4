/*
 * Declares one member, eMAIT_Unknown, equal to zero and thus the default.
 */
namespace VelleVan.Consts
{
    public enum SiEModelAnalysisItemType
    {
        eMAIT_Unknown = 0,
    }
}
