/*
 * Declares one member, eNMCT_InstrumentsChange, equal to zero and thus the default.
 */
namespace VelleVan.Consts
{
    public enum SiENewMillContextTarget
    {
        eNMCT_InstrumentsChange = 0,
    }
}
