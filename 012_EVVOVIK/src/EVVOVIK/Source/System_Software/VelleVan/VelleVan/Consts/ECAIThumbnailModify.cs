/*
 * Thumbnail edit operations numbered 0 to 5 with Count 6; Ignore is -2, and Undefined is derived
 * from it as -1.
 */
namespace VelleVan.Consts
{
  public enum ECAIThumbnailModify
  {
    eCAI_TMO_Ignore = -2,
    eCAI_TMO_Undefined = eCAI_TMO_Ignore + 1, // 0xFFFFFFFF
    eCAI_TMO_Copy = 0,
    eCAI_TMO_Cut = 1,
    eCAI_TMO_Paste = 2,
    eCAI_TMO_Delete = 3,
    eCAI_TMO_ChangeWhiteArea = 4,
    eCAI_TMO_ChangeNormal = 5,
    eCAI_TMO_Count = 6
  }
}
