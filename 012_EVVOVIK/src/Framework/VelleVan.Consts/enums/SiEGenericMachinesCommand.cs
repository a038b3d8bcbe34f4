/*
 * eGMC_Unknown, the sole member, is zero; unassigned fields read as it.
 */
namespace VelleVan.Consts
{
    public enum SiEGenericMachinesCommand
    {
        eGMC_Unknown = 0,
    }
}
