/*
 * Tool types from cut (0) to jaw line positioning (5), with -1 for unset and Count 6.
 */
namespace VelleVan.Consts
{
  public enum ECAIToolType
  {
    eCAI_TOT_Undefined = -1,
    eCAI_TOT_Cut = 0,
    eCAI_TOT_Crop = 1,
    eCAI_TOT_JawLine = 2,
    eCAI_TOT_JawLineCheck = 3,
    eCAI_TOT_JawLineROI = 4,
    eCAI_TOT_JawLinePositioning = 5,
    eCAI_TOT_Count = 6
  }
}
