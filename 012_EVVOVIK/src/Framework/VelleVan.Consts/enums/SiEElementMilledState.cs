/*
 * Declares one member, eEMS_Unknown, equal to zero and thus the default.
 */
namespace VelleVan.Consts
{
    public enum SiEElementMilledState
    {
        eEMS_Unknown = 0,
    }
}
