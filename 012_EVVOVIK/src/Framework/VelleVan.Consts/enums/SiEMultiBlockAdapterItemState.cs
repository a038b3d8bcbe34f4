/*
 * Only eMBAIS_Unknown is defined; at zero, it is what default yields.
 */
namespace VelleVan.Consts
{
    public enum SiEMultiBlockAdapterItemState
    {
        eMBAIS_Unknown = 0,
    }
}
