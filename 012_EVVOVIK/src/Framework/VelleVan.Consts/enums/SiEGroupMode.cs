/*
 * Only eGM_Ignore is defined; at zero, it is what default yields.
 */
namespace VelleVan.Consts
{
    public enum SiEGroupMode
    {
        eGM_Ignore = 0,
    }
}
