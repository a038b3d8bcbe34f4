/*
 * Only eDCT_Unknown is defined; at zero, it is what default yields.
 */
namespace VelleVan.Consts
{
    public enum SiEDisabledConfigText
    {
        eDCT_Unknown = 0,
    }
}
