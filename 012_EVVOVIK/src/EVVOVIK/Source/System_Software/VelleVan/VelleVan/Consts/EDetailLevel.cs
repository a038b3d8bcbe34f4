/*
 * Detail levels low, high and very high as the implicit values 0, 1 and 2, in ascending order.
 */
namespace VelleVan.Consts
{
  public enum EDetailLevel
  {
    eDL_Low,
    eDL_High,
    eDL_VeryHigh,
  }
}
