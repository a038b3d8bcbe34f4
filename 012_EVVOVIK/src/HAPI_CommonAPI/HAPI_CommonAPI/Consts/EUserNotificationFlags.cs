/*
 * Each option is a distinct power of two from 1 to 32, so any set fits in one int. For example,
 * NoSound|AutoConfirmTimeout is 34.
 */
namespace VelleVan.Consts
{
  public enum EUserNotificationFlags
  {
    eUNF_NoSubSystemSwitchAfterConfirm = 1,
    eUNF_AutoConfirmTimeout = 2,
    eUNF_KeepFlushing = 4,
    eUNF_NoProcessingBeforeSubSystemSwitch = 8,
    eUNF_NoProcessingAfterSubSystemSwitch = 16, // 0x00000010
    eUNF_NoSound = 32, // 0x00000020
  }
}
