/*
 * Message box flags, each a separate bit from 1 to 64, which combine with |; for example, auto
 * close plus hide buttons is 2 | 16 = 18.
 */
namespace VelleVan.Consts
{
  public enum EMessageBoxFlags
  {
    eMBF_RememberAnswer = 1,
    eMBF_AutoClose = 2,
    eMBF_HideErrorCode = 4,
    eMBF_HideSendTo = 8,
    eMBF_HideButtons = 16, // 0x00000010
    eMBF_Flush = 32, // 0x00000020
    eMBF_HideErrorReportHint = 64, // 0x00000040
  }
}
