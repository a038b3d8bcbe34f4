/*
 * Declares one member, eNMCS_Ignore, equal to zero and thus the default.
 */
namespace VelleVan.Consts
{
    public enum SiENewMillCalibSpecimen
    {
        eNMCS_Ignore = 0,
    }
}
