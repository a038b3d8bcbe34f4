/*
 * Only eRT_Ignore is defined; at zero, it is what default yields.
 */
namespace VelleVan.Consts
{
    public enum SiEResponseType
    {
        eRT_Ignore = 0,
    }
}
