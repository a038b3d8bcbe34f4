/*
 * eFP_Unknown, the sole member, is zero; unassigned fields read as it.
 */
namespace VelleVan.Consts
{
    public enum SiEFeaturePoint
    {
        eFP_Unknown = 0,
    }
}
