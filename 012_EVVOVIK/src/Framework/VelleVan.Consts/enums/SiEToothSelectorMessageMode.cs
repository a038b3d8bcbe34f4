/*
 * Declares one member, eTSMM_Ignore, equal to zero and thus the default.
 */
namespace VelleVan.Consts
{
    public enum SiEToothSelectorMessageMode
    {
        eTSMM_Ignore = 0,
    }
}
