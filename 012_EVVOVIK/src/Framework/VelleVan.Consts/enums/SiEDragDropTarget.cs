/*
 * Only eDDT_Unknown is defined; at zero, it is what default yields.
 */
namespace VelleVan.Consts
{
    public enum SiEDragDropTarget
    {
        eDDT_Unknown = 0,
    }
}
