/*
 * Declares one member, eSMWMC_Unknown, equal to zero and thus the default.
 */
namespace VelleVan.Consts
{
    public enum SiESystemMenuWorkflowMessageCommand
    {
        eSMWMC_Unknown = 0,
    }
}
