/*
 * Thumbnail areas numbered 0 to 3, with -1 for unset and Count 4.
 */
namespace VelleVan.Consts
{
  public enum ECAIThumbnailArea
  {
    eCAI_TA_Undefined = -1,
    eCAI_TA_Dustbin = 0,
    eCAI_TA_WhiteArea = 1,
    eCAI_TA_Area = 2,
    eCAI_TA_ClusterArea = 3,
    eCAI_TA_Count = 4
  }
}
