/*
 * Message box type values that combine by addition: a button set from 0 to 10 in the low bits, an
 * icon from 16 to 128 and a default button of 0, 256, 512 or 768. For example,
 * eMBT_IconQuestionYesNo = 32 + 4 = 36. Every button set stays below 16, so adding an icon or a
 * default button leaves it intact.
 */
namespace VelleVan.Consts
{
  public enum EMessageBoxType
  {
    eMBT_Ok = 0,
    eMBT_OkCancel = 1,
    eMBT_RetryCancel = 5,
    eMBT_YesNo = 4,
    eMBT_YesNoCancel = 3,
    eMBT_AbortRetryIgnore = 2,
    eMBT_CancelRetryContinue = 6,
    eMBT_OneCustomButton = 7,
    eMBT_TwoCustomButtons = 8,
    eMBT_ThreeCustomButtons = 9,
    eMBT_FourCustomButtons = 10, // 0x0000000A
    /// <summary>
    /// 48 holds the bits of both 32 and 16, so a single-bit test for eMBT_IconStop (16) or
    /// eMBT_IconQuestion (32) also matches it.
    /// </summary>
    eMBT_IconExclamation = 48, // 0x00000030
    eMBT_IconWarning = eMBT_IconExclamation, // 0x00000030
    eMBT_IconInformation = 64, // 0x00000040
    eMBT_IconAsterisk = eMBT_IconInformation, // 0x00000040
    eMBT_IconQuestion = 32, // 0x00000020
    eMBT_IconStop = 16, // 0x00000010
    eMBT_IconError = eMBT_IconStop, // 0x00000010
    eMBT_IconHand = eMBT_IconStop, // 0x00000010
    eMBT_IconOK = 128, // 0x00000080
    eMBT_IconServerWorkCstBtn = 151, // 0x00000097
    eMBT_IconServerWarningCstBtn = 167, // 0x000000A7
    eMBT_IconServerErrorCstBtn = 184, // 0x000000B8
    /// <summary>
    /// Shares 0 with eMBT_Ok, so a value without a default button selects the first button.
    /// </summary>
    eMBT_DefaultButton1 = 0,
    eMBT_DefaultButton2 = 256, // 0x00000100
    eMBT_DefaultButton3 = 512, // 0x00000200
    eMBT_DefaultButton4 = 768, // 0x00000300
    /// <summary>
    /// Adding eMBT_Ok (0) leaves the icon value unchanged, so these combined names equal their icon
    /// alone, except eMBT_IconQuestionYesNo, which adds 4.
    /// </summary>
    eMBT_IconErrorOk = eMBT_IconError + eMBT_Ok, // 0x00000010
    eMBT_IconInformationOk = eMBT_IconInformation + eMBT_Ok, // 0x00000040
    eMBT_IconQuestionYesNo = eMBT_IconQuestion + eMBT_YesNo, // 0x00000024
    eMBT_IconWarningOk = eMBT_IconWarning + eMBT_Ok, // 0x00000030
    eMBT_IconOKOk = eMBT_IconOK + eMBT_Ok, // 0x00000080
  }
}
