/*
 * eTAA_Vertical, the sole member, is zero; unassigned fields read as it.
 */
namespace VelleVan.Consts
{
    public enum SiEToolAidAlignment
    {
        eTAA_Vertical = 0,
    }
}
