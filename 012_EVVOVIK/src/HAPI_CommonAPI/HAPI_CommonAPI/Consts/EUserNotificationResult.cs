/*
 * The codes are not contiguous: 2 has no name, WaitContinue is 11 and Timeout is 32000.
 */
namespace VelleVan.Consts
{
  public enum EUserNotificationResult
  {
    eUNR_Failed = 0,
    eUNR_Confirmed = 1,
    eUNR_Aborted = 3,
    eUNR_Timeout = 32000, // 0x00007D00
    eUNR_WaitContinue = 11, // 0x0000000B
  }
}
