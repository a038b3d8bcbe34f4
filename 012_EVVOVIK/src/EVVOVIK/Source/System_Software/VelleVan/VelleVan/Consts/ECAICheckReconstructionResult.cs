/*
 * Outcome codes of a reconstruction check, with eCAI_CRR_Ready at 0 and error, blocking or
 * interruption conditions from 1 to 11. eCAI_CRR_Count (12) equals the number of non-negative
 * codes, and -1 marks an unset result that lies outside that range.
 */
namespace VelleVan.Consts
{
  public enum ECAICheckReconstructionResult
  {
    eCAI_CRR_Undefined = -1,
    eCAI_CRR_Ready = 0,
    eCAI_CRR_UnknownError = 1,
    eCAI_CRR_OpenCLMissing = 2,
    eCAI_CRR_IncompatibleData = 3,
    eCAI_CRR_InvalidImageData = 4,
    eCAI_CRR_LastError_Exception = 5,
    eCAI_CRR_LastError_GPUException = 6,
    eCAI_CRR_Blocking = 7,
    eCAI_CRR_Interrupted = 8,
    eCAI_CRR_FinalizeFailed = 9,
    eCAI_CRR_SaveFailed = 10, // 0x0000000A
    eCAI_CRR_AtlasFailed = 11, // 0x0000000B
    eCAI_CRR_Count = 12, // 0x0000000C
  }
}
