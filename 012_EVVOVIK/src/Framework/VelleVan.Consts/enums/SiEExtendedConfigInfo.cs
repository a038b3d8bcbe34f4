/*
 * eECI_Unknown, the sole member, is zero; unassigned fields read as it.
 */
namespace VelleVan.Consts
{
    public enum SiEExtendedConfigInfo
    {
        eECI_Unknown = 0,
    }
}
