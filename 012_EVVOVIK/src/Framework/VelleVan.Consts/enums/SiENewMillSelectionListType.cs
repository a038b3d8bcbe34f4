/*
 * eNMSLT_Ignore, the sole member, is zero; unassigned fields read as it.
 */
namespace VelleVan.Consts
{
    public enum SiENewMillSelectionListType
    {
        eNMSLT_Ignore = 0,
    }
}
