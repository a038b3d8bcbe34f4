/*
 * ePG_Unknown, the sole member, is zero; unassigned fields read as it.
 */
namespace VelleVan.Consts
{
    public enum SiEParameterGroup
    {
        ePG_Unknown = 0,
    }
}
