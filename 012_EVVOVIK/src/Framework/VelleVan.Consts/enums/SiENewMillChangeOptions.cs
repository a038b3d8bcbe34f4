/*
 * eNMCO_None, zero, is the default value; eNMCO_Ignore is one.
 */
namespace VelleVan.Consts
{
    public enum SiENewMillChangeOptions
    {
        eNMCO_None = 0,
        eNMCO_Ignore = 1,
    }
}
