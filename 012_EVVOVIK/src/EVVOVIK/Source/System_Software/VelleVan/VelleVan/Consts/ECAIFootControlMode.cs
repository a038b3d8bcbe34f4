/*
 * Two foot control modes, 0 and 1, with -1 for unset and Count 2.
 */
namespace VelleVan.Consts
{
  public enum ECAIFootControlMode
  {
    eCAI_FCM_Undefined = -1,
    eCAI_FCM_LiveMeasure = 0,
    eCAI_FCM_OffMeasure = 1,
    eCAI_FCM_Count = 2
  }
}
