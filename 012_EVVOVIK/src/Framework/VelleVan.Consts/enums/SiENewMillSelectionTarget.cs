/*
 * Only eNMST_None is defined; at zero, it is what default yields.
 */
namespace VelleVan.Consts
{
    public enum SiENewMillSelectionTarget
    {
        eNMST_None = 0,
    }
}
