/*
 * Declares one member, eMBAP_Unknown, equal to zero and thus the default.
 */
namespace VelleVan.Consts
{
    public enum SiEMultiBlockAdapterPosition
    {
        eMBAP_Unknown = 0,
    }
}
