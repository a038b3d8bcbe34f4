/*
 * Only eJLMM_Unknown is defined; at zero, it is what default yields.
 */
namespace VelleVan.Consts
{
    public enum SiEJobListMessageMode
    {
        eJLMM_Unknown = 0,
    }
}
