/*
 * Declares one member, eUIV_Undefined, equal to zero and thus the default.
 */
namespace VelleVan.Consts
{
    public enum eUIValue
    {
        eUIV_Undefined = 0,
    }
}
