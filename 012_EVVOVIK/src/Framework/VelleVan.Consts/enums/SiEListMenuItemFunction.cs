/*
 * Only eLMIF_None is defined; at zero, it is what default yields.
 */
namespace VelleVan.Consts
{
    public enum SiEListMenuItemFunction
    {
        eLMIF_None = 0,
    }
}
