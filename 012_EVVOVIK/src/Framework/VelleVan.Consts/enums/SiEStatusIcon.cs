/*
 * Only eSI_Ignore is defined; at zero, it is what default yields.
 */
namespace VelleVan.Consts
{
    public enum SiEStatusIcon
    {
        eSI_Ignore = 0,
    }
}
