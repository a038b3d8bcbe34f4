/*
 * eI_Ignore, the sole member, is zero; unassigned fields read as it.
 */
namespace VelleVan.Consts
{
    public enum SiEInterfaces
    {
        eI_Ignore = 0,
    }
}
