/*
 * Numbered zero to two: eNMSBT_None is the default, then Start, then Stop.
 */
namespace VelleVan.Consts
{
    public enum SiENewMillSelectionListButtonType
    {
        eNMSBT_None = 0,
        eNMSBT_Start = 1,
        eNMSBT_Stop = 2,
    }
}
