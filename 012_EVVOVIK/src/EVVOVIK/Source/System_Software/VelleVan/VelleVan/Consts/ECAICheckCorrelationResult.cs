/*
 * Outcome codes of a correlation check: 0 is ready, 1 and 2 name reasons it is not, -1 marks an
 * unset result, and Count is one past the last code.
 */
namespace VelleVan.Consts
{
  public enum ECAICheckCorrelationResult
  {
    eCAI_CCR_Undefined = -1,
    eCAI_CCR_Ready = 0,
    eCAI_CCR_OpenCLMissing = 1,
    eCAI_CCR_IncompatibleData = 2,
    eCAI_CCR_Count = 3
  }
}
