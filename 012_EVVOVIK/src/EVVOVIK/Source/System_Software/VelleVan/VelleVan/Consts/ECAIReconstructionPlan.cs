/*
 * Reconstruction plan stages numbered 1 to 4 with no member at 0, so
 * default(ECAIReconstructionPlan) is an unnamed value; Count is 5, one past the last stage.
 */
namespace VelleVan.Consts
{
  public enum ECAIReconstructionPlan
  {
    eCAI_RP_Undefined = -1,
    eCAI_RP_Empty = 1,
    eCAI_RP_InitialConsistent = 2,
    eCAI_RP_InitialInconsistent = 3,
    eCAI_RP_FinalConsistent = 4,
    eCAI_RP_Count = 5
  }
}
