/*
 * Declares one member, eJS_Ignore, equal to zero and thus the default.
 */
namespace VelleVan.Consts
{
    public enum SiEJobStatus
    {
        eJS_Ignore = 0,
    }
}
