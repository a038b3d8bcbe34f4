/*
 * Single (0) or multiple (1) exposure, with -1 for unset and Count 2.
 */
namespace VelleVan.Consts
{
  public enum ECAIExposureMode
  {
    eCAI_EM_Undefined = -1,
    eCAI_EM_Single = 0,
    eCAI_EM_Multiple = 1,
    eCAI_EM_Count = 2
  }
}
