/*
 * Declares one member, eDT_Ignore, equal to zero and thus the default.
 */
namespace VelleVan.Consts
{
    public enum SiEDeviceType
    {
        eDT_Ignore = 0,
    }
}
