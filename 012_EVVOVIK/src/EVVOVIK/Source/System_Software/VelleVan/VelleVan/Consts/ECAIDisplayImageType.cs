/*
 * Kinds of image that can be displayed, numbered 0 to 4, with -1 for unset and Count 5.
 */
namespace VelleVan.Consts
{
  public enum ECAIDisplayImageType
  {
    eCAI_DIT_Undefined = -1,
    eCAI_DIT_Range = 0,
    eCAI_DIT_Intensity = 1,
    eCAI_DIT_Quality = 2,
    eCAI_DIT_Mask = 3,
    eCAI_DIT_Normal = 4,
    eCAI_DIT_Count = 5
  }
}
