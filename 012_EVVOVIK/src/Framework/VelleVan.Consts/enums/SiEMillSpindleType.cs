/*
 * Only eMST_Unknown is defined; at zero, it is what default yields.
 */
namespace VelleVan.Consts
{
    public enum SiEMillSpindleType
    {
        eMST_Unknown = 0,
    }
}
