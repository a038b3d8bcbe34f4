/*
 * Only ePHI_Unknown is defined; at zero, it is what default yields.
 */
namespace VelleVan.Consts
{
    public enum SiEPresetHeaderIcon
    {
        ePHI_Unknown = 0,
    }
}
