/*
 * eCP_Unknown, the sole member, is zero; unassigned fields read as it.
 */
namespace VelleVan.Consts
{
    public enum SiEConfigParameters
    {
        eCP_Unknown = 0,
    }
}
