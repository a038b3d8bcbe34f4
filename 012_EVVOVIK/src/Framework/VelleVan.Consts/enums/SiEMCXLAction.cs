/*
 * eMCXLA_Unknown, the sole member, is zero; unassigned fields read as it.
 */
namespace VelleVan.Consts
{
    public enum SiEMCXLAction
    {
        eMCXLA_Unknown = 0,
    }
}
