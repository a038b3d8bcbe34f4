/*
 * eDDE_Unknown, the sole member, is zero; unassigned fields read as it.
 */
namespace VelleVan.Consts
{
    public enum SiEDragDropEffect
    {
        eDDE_Unknown = 0,
    }
}
