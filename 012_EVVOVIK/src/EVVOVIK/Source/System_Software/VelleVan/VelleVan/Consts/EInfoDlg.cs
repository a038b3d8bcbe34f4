/*
 * Info dialog kinds numbered 0 to 4, with -1 for unset and Count 5.
 */
namespace VelleVan.Consts
{
  public enum EInfoDlg
  {
    eID_Undefined = -1,
    eID_CameraLiftMagnet = 0,
    eID_CameraTimeOut = 1,
    eID_ImageError = 2,
    eID_RegistrationError = 3,
    eID_FocusError = 4,
    eID_Count = 5
  }
}
