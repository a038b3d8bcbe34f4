/*
 * Video media types: video is 0 and picture is 1, with -1 for unset and Count 2.
 */
namespace VelleVan.Consts
{
  public enum ECAIVideoMediaType
  {
    eCAI_VMT_Undefined = -1,
    eCAI_VMT_Video = 0,
    eCAI_VMT_Picture = 1,
    eCAI_VMT_Count = 2
  }
}
