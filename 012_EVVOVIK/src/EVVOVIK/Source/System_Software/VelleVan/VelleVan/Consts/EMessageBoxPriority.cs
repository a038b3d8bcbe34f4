/*
 * Message box priorities normal, high and max as the implicit values 0 to 2, in ascending order.
 */
namespace VelleVan.Consts
{
  public enum EMessageBoxPriority
  {
    eMBP_Normal,
    eMBP_High,
    eMBP_Max,
  }
}
