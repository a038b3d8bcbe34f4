/*
 * Only eDIP_Unknown is defined; at zero, it is what default yields.
 */
namespace VelleVan.Consts
{
    public enum SiEDockItemPosition
    {
        eDIP_Unknown = 0,
    }
}
