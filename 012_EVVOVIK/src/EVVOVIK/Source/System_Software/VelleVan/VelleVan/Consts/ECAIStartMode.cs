/*
 * Start modes: default is 0, live video 1 and auto measure 2, with -1 for unset and Count 3.
 */
namespace VelleVan.Consts
{
  public enum ECAIStartMode
  {
    eCAI_SAM_Undefined = -1,
    eCAI_SAM_Default = 0,
    eCAI_SAM_LiveVideo = 1,
    eCAI_SAM_AutoMeasure = 2,
    eCAI_SAM_Count = 3
  }
}
