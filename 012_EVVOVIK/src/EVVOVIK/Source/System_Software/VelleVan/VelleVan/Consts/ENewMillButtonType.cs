/*
 * Mill button types as single bits that combine with |; for example, start plus stop is 1 | 2 = 3.
 * The bits 8, 2048, 8192 and 65536 to 524288 have no name, and eNMBT_Ignore uses 1048576, bit 20.
 */
namespace VelleVan.Consts
{
  public enum ENewMillButtonType
  {
    eNMBT_StartButton = 1,
    eNMBT_StopButton = 2,
    eNMBT_DownButton = 4,
    /// <summary>
    /// An alias of eNMBT_DownButton (4), so both names test the same bit, while eNMBT_DownButton1
    /// uses 16.
    /// </summary>
    eNMBT_DownButton0 = eNMBT_DownButton, // 0x00000004
    eNMBT_DownButton1 = 16, // 0x00000010
    eNMBT_FuncButton = 32, // 0x00000020
    eNMBT_ConfirmButton = 64, // 0x00000040
    eNMBT_OkButton = 128, // 0x00000080
    eNMBT_DetailsButton = 256, // 0x00000100
    eNMBT_ContinueButton = 512, // 0x00000200
    eNMBT_RetryButton = 1024, // 0x00000400
    eNMBT_OpenChuck = 4096, // 0x00001000
    eNMBT_YesButton = 16384, // 0x00004000
    eNMBT_NoButton = 32768, // 0x00008000
    eNMBT_Ignore = 1048576, // 0x00100000
  }
}
