namespace VelleVan.Consts
{
  /// <summary>
  /// None (-2) and Simple (-1) sit below Ok at 0. The icon sounds use 16 to 64, the same numbers as
  /// the EUserNotificationType icons.
  /// </summary>
  public enum ESoundType
  {
    eSNDT_None = -2, // 0xFFFFFFFE
    eSNDT_Simple = -1, // 0xFFFFFFFF
    eSNDT_Ok = 0,
    eSNDT_IconExclamation = 48, // 0x00000030
    eSNDT_IconAsterisk = 64, // 0x00000040
    eSNDT_IconQuestion = 32, // 0x00000020
    eSNDT_IconHand = 16, // 0x00000010
    /// <summary>
    /// From here the values step by 256 (0x100), so the low byte is always zero. For example,
    /// CameraOn is 7 * 256 = 1792.
    /// </summary>
    eSNDT_GlassIn = 256, // 0x00000100
    eSNDT_GlassOut = 512, // 0x00000200
    eSNDT_SpeechOn = 768, // 0x00000300
    eSNDT_SpeechOff = 1024, // 0x00000400
    eSNDT_SpeechMisrecognition = 1280, // 0x00000500
    eSNDT_SpeechDisambiguation = 1536, // 0x00000600
    eSNDT_CameraOn = 1792, // 0x00000700
    eSNDT_CameraOff = 2048, // 0x00000800
    eSNDT_CameraNotFound = 2304, // 0x00000900
    eSNDT_CameraMeasureCompleted = 2560, // 0x00000A00
    eSNDT_UserNotification = 2816, // 0x00000B00
    eSNDT_AcqFocusError = 3072, // 0x00000C00
    eSNDT_AcqRegistrationError = 3328, // 0x00000D00
    eSNDT_ClusterRegistrationSuccessful = 3584, // 0x00000E00
    eSNDT_ClusterRegistrationUnsuccessful = 3840, // 0x00000F00
    eSNDT_SequentialRegistrationSuccessful = 4096, // 0x00001000
    eSNDT_CameraVolumeLevelCCT1 = 4352, // 0x00001100
    eSNDT_CameraVolumeLevelCCT2 = 4608, // 0x00001200
    eSNDT_CameraVolumeLevelCCT3 = 4864, // 0x00001300
    eSNDT_InEos2MeasureStarted = 5120, // 0x00001400
    eSNDT_InEos2MeasureCompleted = 5376, // 0x00001500
    eSNDT_InEos2PlanningError = 5632, // 0x00001600
    eSNDT_StartupSoundDummy = 5888, // 0x00001700
  }
}
