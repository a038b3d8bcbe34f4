/*
 * eTBS_Ignore, the sole member, is zero; unassigned fields read as it.
 */
namespace VelleVan.Consts
{
    public enum SiEToothBurStatus
    {
        eTBS_Ignore = 0,
    }
}
