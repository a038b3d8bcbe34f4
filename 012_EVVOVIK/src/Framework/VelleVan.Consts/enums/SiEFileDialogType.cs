/*
 * Only eFDT_Unknown is defined; at zero, it is what default yields.
 */
namespace VelleVan.Consts
{
    public enum SiEFileDialogType
    {
        eFDT_Unknown = 0,
    }
}
