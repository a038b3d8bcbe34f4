/*
 * Only eTAF_Unknown is defined; at zero, it is what default yields.
 */
namespace VelleVan.Consts
{
    public enum SiEToolAidFunction
    {
        eTAF_Unknown = 0,
    }
}
