/*
 * Only ePVV_Unknown is defined; at zero, it is what default yields.
 */
namespace VelleVan.Consts
{
    public enum SiEParameterVisualValue
    {
        ePVV_Unknown = 0,
    }
}
