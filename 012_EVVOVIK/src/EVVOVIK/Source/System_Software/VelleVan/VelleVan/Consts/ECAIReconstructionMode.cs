/*
 * Reconstruction modes numbered 0 to 6, with -1 for unset and Count 7.
 */
namespace VelleVan.Consts
{
  public enum ECAIReconstructionMode
  {
    eCAI_RM_Undefined = -1,
    eCAI_RM_CompleteHighRes = 0,
    eCAI_RM_JawLineROI = 1,
    eCAI_RM_CompleteROIEmpty = 2,
    eCAI_RM_CompleteROI = 3,
    eCAI_RM_CompleteROIFull = 4,
    eCAI_RM_JawLineROIEmpty = 5,
    eCAI_RM_JawLineROIFull = 6,
    eCAI_RM_Count = 7,
    /// <summary>
    /// This alias is declared after Count, so it takes the value 2, adds no new number and leaves
    /// Count at 7; formatting the value 2 as text may yield either of its two names.
    /// </summary>
    eCAI_RM_CompleteLowRes = eCAI_RM_CompleteROIEmpty, // 0x00000002
  }
}
