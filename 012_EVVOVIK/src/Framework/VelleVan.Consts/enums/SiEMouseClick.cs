/*
 * eMC_Unknown, the sole member, is zero; unassigned fields read as it.
 */
namespace VelleVan.Consts
{
    public enum SiEMouseClick
    {
        eMC_Unknown = 0,
    }
}
