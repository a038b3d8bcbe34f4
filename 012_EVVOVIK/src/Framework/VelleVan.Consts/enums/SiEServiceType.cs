/*
 * Only eST_Ignore is defined; at zero, it is what default yields.
 */
namespace VelleVan.Consts
{
    public enum SiEServiceType
    {
        eST_Ignore = 0,
    }
}
