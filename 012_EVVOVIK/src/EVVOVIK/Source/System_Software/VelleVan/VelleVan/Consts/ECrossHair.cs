/*
 * Crosshair display states numbered 0 to 5, with 0 meaning none.
 */
namespace VelleVan.Consts
{
  public enum ECrossHair
  {
    ECHNone = 0,
    ECHDefault = 1,
    ECHDefaultShaken = 2,
    ECHAutoMeasureRunning = 3,
    ECHBeforeAutoMeasure = 4,
    ECHSearch = 5,
  }
}
