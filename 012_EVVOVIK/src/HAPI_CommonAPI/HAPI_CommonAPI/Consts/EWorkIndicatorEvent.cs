/*
 * Has no explicit values: Begin is 0, Update is 1 and End is 2.
 */
namespace VelleVan.Consts
{
  public enum EWorkIndicatorEvent
  {
    eWIE_Begin,
    eWIE_Update,
    eWIE_End,
  }
}
