/*
 * Declares one member, eEU_Unknown, equal to zero and thus the default.
 */
namespace VelleVan.Consts
{
    public enum SiEExtractionUnits
    {
        eEU_Unknown = 0,
    }
}
