/*
 * Thumbnail correlation status from pending (0) to none (4), with -1 for unset and no Count
 * member.
 */
namespace VelleVan.Consts
{
  public enum ECAIThumbnailStatus
  {
    eCAI_TS_Undefined = -1,
    eCAI_TS_Pending = 0,
    eCAI_TS_Calculating = 1,
    eCAI_TS_CorrelationSuccess = 2,
    eCAI_TS_CorrelationError = 3,
    eCAI_TS_None = 4
  }
}
