/*
 * Declares one member, eCO_OdontogramUSA, equal to zero and thus the default.
 */
namespace VelleVan.Consts
{
    public enum SiEConfigOptions
    {
        eCO_OdontogramUSA = 0,
    }
}
