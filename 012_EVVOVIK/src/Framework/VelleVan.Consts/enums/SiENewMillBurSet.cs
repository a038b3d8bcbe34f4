/*
 * Only eNMBS_Ignore is defined; at zero, it is what default yields.
 */
namespace VelleVan.Consts
{
    public enum SiENewMillBurSet
    {
        eNMBS_Ignore = 0,
    }
}
