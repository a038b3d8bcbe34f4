/*
 * eLF_Unknown, the sole member, is zero; unassigned fields read as it.
 */
namespace VelleVan.Consts
{
    public enum SiELegendFunction
    {
        eLF_Unknown = 0,
    }
}
