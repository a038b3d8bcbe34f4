/*
 * Selection commands select all, deselect all and invert as 0 to 2; Ignore is -2, Undefined -1 and
 * Count 3.
 */
namespace VelleVan.Consts
{
  public enum ECAIThumbnailSelect
  {
    eCAI_TSE_Ignore = -2,
    eCAI_TSE_Undefined = eCAI_TSE_Ignore + 1, // 0xFFFFFFFF
    eCAI_TSE_SelectAll = 0,
    eCAI_TSE_DeselectAll = 1,
    eCAI_TSE_InvertSelection = 2,
    eCAI_TSE_Count = 3
  }
}
