/*
 * Subsystems are numbered 0 to 13, with -1 as undefined. EUserNotificationSubsystem numbers them
 * differently, so a direct cast between the two changes the meaning.
 */
namespace VelleVan.Consts
{
  public enum ESubsystemMap
  {
    eSSM_Undefined = -1, // 0xFFFFFFFF
    eSSM_Administration = 0,
    eSSM_Acquisition = 1,
    eSSM_Margin = 2,
    eSSM_Restoration = 3,
    eSSM_Mill = 4,
    eSSM_Portal = 5,
    eSSM_StackCollect = 6,
    eSSM_StackDesign = 7,
    eSSM_StackMill = 8,
    eSSM_Configuration = 9,
    eSSM_AboutCase = 10, // 0x0000000A
    eSSM_CloseCase = 11, // 0x0000000B
    eSSM_RecentFileList = 12, // 0x0000000C
    eSSM_Export = 13, // 0x0000000D
  }
}
