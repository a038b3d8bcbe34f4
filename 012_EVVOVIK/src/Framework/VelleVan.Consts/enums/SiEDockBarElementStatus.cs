/*
 * Declares one member, eDBES_Ignore, equal to zero and thus the default.
 */
namespace VelleVan.Consts
{
    public enum SiEDockBarElementStatus
    {
        eDBES_Ignore = 0,
    }
}
