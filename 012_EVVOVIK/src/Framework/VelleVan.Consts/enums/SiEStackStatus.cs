/*
 * Declares one member, eSS_Ignore, equal to zero and thus the default.
 */
namespace VelleVan.Consts
{
    public enum SiEStackStatus
    {
        eSS_Ignore = 0,
    }
}
