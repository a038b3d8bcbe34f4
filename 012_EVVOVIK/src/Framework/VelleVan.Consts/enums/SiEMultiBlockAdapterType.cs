/*
 * eMBAT_Unknown, the sole member, is zero; unassigned fields read as it.
 */
namespace VelleVan.Consts
{
    public enum SiEMultiBlockAdapterType
    {
        eMBAT_Unknown = 0,
    }
}
