/*
 * eSPITT_Ignore, the sole member, is zero; unassigned fields read as it.
 */
namespace VelleVan.Consts
{
    public enum SiESidePanelItemToolTip
    {
        eSPITT_Ignore = 0,
    }
}
