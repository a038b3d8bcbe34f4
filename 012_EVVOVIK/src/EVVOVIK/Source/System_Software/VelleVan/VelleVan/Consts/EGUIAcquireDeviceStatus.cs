/*
 * Acquisition device status: OK is 0 and no device is 1, with -1 to ignore and Count 2.
 */
namespace VelleVan.Consts
{
  public enum EGUIAcquireDeviceStatus
  {
    eGUI_ADS_Ignore = -1,
    eGUI_ADS_OK = 0,
    eGUI_ADS_NoDevice = 1,
    eGUI_ADS_Count = 2
  }
}
