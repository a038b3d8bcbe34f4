/*
 * Only eSPIT_Unknown is defined; at zero, it is what default yields.
 */
namespace VelleVan.Consts
{
    public enum SiESidePanelItemType
    {
        eSPIT_Unknown = 0,
    }
}
