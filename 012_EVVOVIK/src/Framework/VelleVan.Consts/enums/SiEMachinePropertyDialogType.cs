/*
 * Declares one member, eMPDT_Unknown, equal to zero and thus the default.
 */
namespace VelleVan.Consts
{
    public enum SiEMachinePropertyDialogType
    {
        eMPDT_Unknown = 0,
    }
}
