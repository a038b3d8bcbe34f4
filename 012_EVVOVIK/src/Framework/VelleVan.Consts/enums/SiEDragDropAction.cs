/*
 * Declares one member, eDDA_Unknown, equal to zero and thus the default.
 */
namespace VelleVan.Consts
{
    public enum SiEDragDropAction
    {
        eDDA_Unknown = 0,
    }
}
