/*
 * Thumbnail options numbered 0 to 6 with Count 7. Ignore is -2, and Undefined is derived from it
 * as -2 + 1 = -1, so both special values stay below the valid range.
 */
namespace VelleVan.Consts
{
  public enum ECAIThumbnailOptions
  {
    eCAI_TO_Ignore = -2,
    eCAI_TO_Undefined = eCAI_TO_Ignore + 1, // 0xFFFFFFFF
    eCAI_TO_Add = 0,
    eCAI_TO_Merge = 1,
    eCAI_TO_Swap = 2,
    eCAI_TO_ImpressionScan = 3,
    eCAI_TO_ReconstructionComplete = 4,
    eCAI_TO_ReconstructionJawLine = 5,
    eCAI_TO_TripleTray = 6,
    eCAI_TO_Count = 7
  }
}
