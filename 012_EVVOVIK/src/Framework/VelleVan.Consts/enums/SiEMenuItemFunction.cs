/*
 * eMIF_None, the sole member, is zero; unassigned fields read as it.
 */
namespace VelleVan.Consts
{
    public enum SiEMenuItemFunction
    {
        eMIF_None = 0,
    }
}
