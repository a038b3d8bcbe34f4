/*
 * Declares one member, ePF_Unknown, equal to zero and thus the default.
 */
namespace VelleVan.Consts
{
    public enum SiEPixelFormat
    {
        ePF_Unknown = 0,
    }
}
