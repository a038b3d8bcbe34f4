/*
 * Only eTSESM_Ignore is defined; at zero, it is what default yields.
 */
namespace VelleVan.Consts
{
    public enum SiEToothSelectorElementSelectionMode
    {
        eTSESM_Ignore = 0,
    }
}
