/*
 * Bit flags for sound handling. Only one flag is defined, with value 1.
 */
namespace VelleVan.Consts
{
  public enum ESoundFlags
  {
    eSNDF_Flush = 1,
  }
}
