/*
 * Only eMISV_Unknown is defined; at zero, it is what default yields.
 */
namespace VelleVan.Consts
{
    public enum SiEMenuItemStatebarVisibility
    {
        eMISV_Unknown = 0,
    }
}
