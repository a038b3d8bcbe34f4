/*
 * Target areas are 1 and 2, and 0 means unknown, which is also the default-initialized value.
 */
namespace VelleVan.Consts
{
  public enum EUserNotificationTargetArea
  {
    eUNTA_Unknown = 0,
    eUNTA_AcquisitionDeviceController = 1,
    eUNTA_RestorationController = 2,
  }
}
