/*
 * Ways a region-of-interest operation can stop, numbered 0 to 3, with -1 for unset and Count 4.
 */
namespace VelleVan.Consts
{
  public enum ECAIROIStopMode
  {
    eCAI_RSM_Undefined = -1,
    eCAI_RSM_Cancel = 0,
    eCAI_RSM_Empty = 1,
    eCAI_RSM_Selection = 2,
    eCAI_RSM_Complete = 3,
    eCAI_RSM_Count = 4
  }
}
