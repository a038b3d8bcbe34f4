/*
 * Declares one member, eDF_Ignore, equal to zero and thus the default.
 */
namespace VelleVan.Consts
{
    public enum SiEDeviceFamily
    {
        eDF_Ignore = 0,
    }
}
