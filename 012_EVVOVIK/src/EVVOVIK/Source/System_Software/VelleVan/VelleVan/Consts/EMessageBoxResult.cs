/*
 * Message box results: -1 is unknown, 1 to 11 are the standard buttons and 12 to 15 are four
 * custom buttons; no member is 0.
 */
namespace VelleVan.Consts
{
  public enum EMessageBoxResult
  {
    eMBR_Unkown = -1,
    eMBR_Ok = 1,
    eMBR_Cancel = 2,
    eMBR_Abort = 3,
    eMBR_Retry = 4,
    eMBR_Ignore = 5,
    eMBR_Yes = 6,
    eMBR_No = 7,
    eMBR_Close = 8,
    eMBR_Help = 9,
    eMBR_TryAgain = 10, // 0x0000000A
    eMBR_Continue = 11, // 0x0000000B
    /// <summary>
    /// Declared before the custom buttons but set to 32000; the explicit values 12 to 15 keep the
    /// custom buttons contiguous regardless of this position.
    /// </summary>
    eMBR_Timeout = 32000, // 0x00007D00
    eMBR_CustBtnOne = 12, // 0x0000000C
    eMBR_CustBtnTwo = 13, // 0x0000000D
    eMBR_CustBtnThree = 14, // 0x0000000E
    eMBR_CustBtnFour = 15, // 0x0000000F
  }
}
