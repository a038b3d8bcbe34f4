/*
 * Values run from 0 for unknown through 11. They are offset from ESubsystemMap: restoration is 5
 * here but 3 there.
 */
namespace VelleVan.Consts
{
  public enum EUserNotificationSubsystem
  {
    eUNS_Unknown = 0,
    eUNS_Administration = 1,
    eUNS_Configuration = 2,
    eUNS_Acquisition = 3,
    eUNS_Margin = 4,
    eUNS_Restoration = 5,
    eUNS_Mill = 6,
    eUNS_Portal = 7,
    eUNS_StackCollect = 8,
    eUNS_StackDesign = 9,
    eUNS_StackMill = 10, // 0x0000000A
    eUNS_Plugin = 11, // 0x0000000B
  }
}
