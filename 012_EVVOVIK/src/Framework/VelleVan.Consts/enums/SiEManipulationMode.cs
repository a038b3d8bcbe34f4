/*
 * eMM_Ignore, the sole member, is zero; unassigned fields read as it.
 */
namespace VelleVan.Consts
{
    public enum SiEManipulationMode
    {
        eMM_Ignore = 0,
    }
}
