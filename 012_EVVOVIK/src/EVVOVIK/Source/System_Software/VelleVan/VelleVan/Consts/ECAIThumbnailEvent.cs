/*
 * Thumbnail events create, delete and update as 0 to 2, with -1 for unset and Count 3.
 */
namespace VelleVan.Consts
{
  public enum ECAIThumbnailEvent
  {
    eCAI_TE_Undefined = -1,
    eCAI_TE_Create = 0,
    eCAI_TE_Delete = 1,
    eCAI_TE_Update = 2,
    eCAI_TE_Count = 3
  }
}
