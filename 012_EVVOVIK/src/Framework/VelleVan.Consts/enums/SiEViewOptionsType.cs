/*
 * eVOT_Unknown, the sole member, is zero; unassigned fields read as it.
 */
namespace VelleVan.Consts
{
    public enum SiEViewOptionsType
    {
        eVOT_Unknown = 0,
    }
}
