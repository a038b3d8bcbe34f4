/*
 * Start outcomes: success is 0, error 1 and error with the GPU locked 2, with -1 for unset and
 * Count 3.
 */
namespace VelleVan.Consts
{
  public enum ECAIStartResult
  {
    eCAI_SAR_Undefined = -1,
    eCAI_SAR_Success = 0,
    eCAI_SAR_Error = 1,
    eCAI_SAR_ErrorGPULocked = 2,
    eCAI_SAR_Count = 3
  }
}
