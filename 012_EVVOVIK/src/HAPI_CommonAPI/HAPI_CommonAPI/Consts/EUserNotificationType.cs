namespace VelleVan.Consts
{
  /// <summary>
  /// Names share values (Warning and Exclamation are both 48), so ToString may return either name.
  /// </summary>
  public enum EUserNotificationType
  {
    eUNT_ResetNotification = 0,
    eUNT_IconExclamation = 48, // 0x00000030
    eUNT_IconWarning = 48, // 0x00000030
    eUNT_IconInformation = 64, // 0x00000040
    eUNT_IconAsterisk = 64, // 0x00000040
    eUNT_IconQuestion = 32, // 0x00000020
    eUNT_IconStop = 16, // 0x00000010
    eUNT_IconError = 16, // 0x00000010
    /// <summary>
    /// 80 is 0x40|0x10, so a bit test for Information or Stop also matches IconOk.
    /// </summary>
    eUNT_IconOk = 80, // 0x00000050
  }
}
