/*
 * Sound schemes numbered 0 to 6, with -1 for unset and Count 7.
 */
namespace VelleVan.Consts
{
  public enum ECAISoundScheme
  {
    eCAI_SS_Undefined = -1,
    eCAI_SS_CCTClickBeep = 0,
    eCAI_SS_CCTPiano = 1,
    eCAI_SS_CCTHarpGuitar = 2,
    eCAI_SS_CCTBells = 3,
    eCAI_SS_CCTPuls = 4,
    eCAI_SS_FONASounds22dB = 5,
    eCAI_SS_FONASounds30dB = 6,
    eCAI_SS_Count = 7
  }
}
