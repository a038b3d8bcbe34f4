/*
 * eDLT_Unknown, the sole member, is zero; unassigned fields read as it.
 */
namespace VelleVan.Consts
{
    public enum SiEDialogType
    {
        eDLT_Unknown = 0,
    }
}
