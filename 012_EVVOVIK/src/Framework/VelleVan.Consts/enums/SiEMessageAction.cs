/*
 * eMA_None is zero and the default value; eMA_Create is one.
 */
namespace VelleVan.Consts
{
    public enum SiEMessageAction
    {
        eMA_None = 0,
        eMA_Create = 1,
    }
}
