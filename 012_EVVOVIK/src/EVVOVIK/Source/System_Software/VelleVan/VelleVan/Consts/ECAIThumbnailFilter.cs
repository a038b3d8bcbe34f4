/*
 * Thumbnail filters numbered 0 to 9, with Count 10 one past the last filter.
 */
namespace VelleVan.Consts
{
  public enum ECAIThumbnailFilter
  {
    /// <summary>
    /// Sits below the unset value; the next member derives Undefined from it as -2 + 1 = -1.
    /// </summary>
    eCAI_TF_Ignore = -2,
    eCAI_TF_Undefined = eCAI_TF_Ignore + 1, // 0xFFFFFFFF
    eCAI_TF_InEos2Jaw = 0,
    eCAI_TF_InEos2Free = 1,
    eCAI_TF_InEos2Rotation = 2,
    eCAI_TF_InEos2Gyration = 3,
    eCAI_TF_Grid = 4,
    eCAI_TF_Free = 5,
    eCAI_TF_Rotation = 6,
    eCAI_TF_Whitearea = 7,
    eCAI_TF_NotCorrelated = 8,
    eCAI_TF_Dustbin = 9,
    eCAI_TF_Count = 10
  }
}
