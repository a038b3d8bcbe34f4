/*
 * Info state flags as the single bits 1, 2, 4 and 8, which combine with |; no member is 0.
 */
namespace VelleVan.Consts
{
  public enum EInfoState
  {
    eIS_HDR = 1,
    eIS_ImpressionScan = 2,
    eIS_AutoMeasure = 4,
    eIS_ScanBody = 8,
  }
}
