/*
 * Gives a signed direction of -1, 0 or 1. Ignore sits outside that range at -2.
 */
namespace VelleVan.Consts
{
  public enum SiEColorDeviation
  {
    eCD_Ignore = -2, // 0xFFFFFFFE
    eCD_Decrease = -1, // 0xFFFFFFFF
    eCD_NoDeviation = 0,
    eCD_Increase = 1,
  }
}
