/*
 * Only eNMCRA_None is defined; at zero, it is what default yields.
 */
namespace VelleVan.Consts
{
    public enum SiENewMillChangeResponseAction
    {
        eNMCRA_None = 0,
    }
}
