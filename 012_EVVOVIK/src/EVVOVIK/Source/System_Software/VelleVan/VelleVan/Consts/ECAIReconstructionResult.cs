/*
 * Reconstruction outcomes: success is 0, error, retry and cancelled are 1 to 3, -1 is unset and
 * Count is 4.
 */
namespace VelleVan.Consts
{
  public enum ECAIReconstructionResult
  {
    eCAI_RR_Undefined = -1,
    eCAI_RR_Success = 0,
    eCAI_RR_Error = 1,
    eCAI_RR_Retry = 2,
    eCAI_RR_Cancelled = 3,
    eCAI_RR_Count = 4
  }
}
