/*
 * Only eCS_Unknown is defined; at zero, it is what default yields.
 */
namespace VelleVan.Consts
{
    public enum SiEConfigService
    {
        eCS_Unknown = 0,
    }
}
