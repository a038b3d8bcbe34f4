/*
 * Bit flags: Target 1, TargetKind 2 and TargetID 4 combine by OR, so Target with TargetID is 5;
 * eGKF_All is zero.
 */
namespace VelleVan.Consts
{
    [System.Flags]
    public enum SiEGuiKeyFilter
    {
        eGKF_All = 0,
        eGKF_Target = 1,
        eGKF_TargetKind = 2,
        eGKF_TargetID = 4,
    }
}
