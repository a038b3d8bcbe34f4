/*
 * Only eDMIM_Unknown is defined; at zero, it is what default yields.
 */
namespace VelleVan.Consts
{
    public enum SiEDMUMagazineInputMode
    {
        eDMIM_Unknown = 0,
    }
}
