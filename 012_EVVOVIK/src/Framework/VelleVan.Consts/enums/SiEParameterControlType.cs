/*
 * Declares one member, ePCT_Unknown, equal to zero and thus the default.
 */
namespace VelleVan.Consts
{
    public enum SiEParameterControlType
    {
        ePCT_Unknown = 0,
    }
}
