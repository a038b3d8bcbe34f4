/*
 * Declares one member, eNMSTK_None, equal to zero and thus the default.
 */
namespace VelleVan.Consts
{
    public enum SiENewMillSelectionTargetKind
    {
        eNMSTK_None = 0,
    }
}
