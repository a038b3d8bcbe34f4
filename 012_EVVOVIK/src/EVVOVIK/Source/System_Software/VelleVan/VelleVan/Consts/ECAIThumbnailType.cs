/*
 * Thumbnail source types numbered 0 to 4, with -1 for unset and Count 5.
 */
namespace VelleVan.Consts
{
  public enum ECAIThumbnailType
  {
    eCAI_TT_Undefined = -1,
    eCAI_TT_Cam = 0,
    eCAI_TT_EosJaw = 1,
    eCAI_TT_EosGrid = 2,
    eCAI_TT_EosFree = 3,
    eCAI_TT_EosRot = 4,
    eCAI_TT_Count = 5
  }
}
