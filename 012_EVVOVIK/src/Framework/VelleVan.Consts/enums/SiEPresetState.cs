/*
 * Declares one member, ePS_Unknown, equal to zero and thus the default.
 */
namespace VelleVan.Consts
{
    public enum SiEPresetState
    {
        ePS_Unknown = 0,
    }
}
