/*
 * Declares one member, eMIC_Unknown, equal to zero and thus the default.
 */
namespace VelleVan.Consts
{
    public enum SiEMenuItemCommand
    {
        eMIC_Unknown = 0,
    }
}
