/*
 * Only eMCT_Unknown is defined; at zero, it is what default yields.
 */
namespace VelleVan.Consts
{
    public enum SiEMachineControlType
    {
        eMCT_Unknown = 0,
    }
}
