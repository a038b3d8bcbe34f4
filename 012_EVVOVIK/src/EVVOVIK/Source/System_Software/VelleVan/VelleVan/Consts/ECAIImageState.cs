/*
 * Processing states of an image, with -1 for unset and Count 6.
 */
namespace VelleVan.Consts
{
  public enum ECAIImageState
  {
    eCAI_IS_Undefined = -1,
    eCAI_IS_Empty = 0,
    eCAI_IS_Accepted = 1,
    eCAI_IS_PreProcessed = 2,
    /// <summary>
    /// Combines the bits of 2 and 1 into 3. The values 4 and 5 that follow are plain numbers, and 5
    /// holds the bits of both 4 and 1, so a bit test for 4 also matches 5.
    /// </summary>
    eCAI_IS_PreProcessedAndAccepted = eCAI_IS_PreProcessed | eCAI_IS_Accepted, // 0x00000003
    eCAI_IS_Correlated = 4,
    eCAI_IS_CorrelationError = 5,
    eCAI_IS_Count = 6
  }
}
