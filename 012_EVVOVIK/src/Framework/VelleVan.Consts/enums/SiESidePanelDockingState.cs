/*
 * Declares one member, eSPDS_Ignore, equal to zero and thus the default.
 */
namespace VelleVan.Consts
{
    public enum SiESidePanelDockingState
    {
        eSPDS_Ignore = 0,
    }
}
