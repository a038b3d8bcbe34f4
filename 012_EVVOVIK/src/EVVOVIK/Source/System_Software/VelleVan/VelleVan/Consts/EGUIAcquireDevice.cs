/*
 * Acquisition device choices: named devices and file input take 0 to 6, with -2 for default and -1
 * for unset; there is no Count member.
 */
namespace VelleVan.Consts
{
  public enum EGUIAcquireDevice
  {
    eGUI_AD_Default = -2,
    eGUI_AD_Undefined = -1,
    eGUI_AD_BlueCam = 0,
    eGUI_AD_InEosBlue = 1,
    eGUI_AD_ApolloDI = 2,
    eGUI_AD_CCTCam = 3,
    eGUI_AD_InEos2 = 4,
    eGUI_AD_InEos2M = 5,
    eGUI_AD_File = 6,
  }
}
