/*
 * Jaw selector with upper at 0 and lower at 1. eIJ_First is an alias of upper, which C# allows to
 * be referenced before its declaration, so iteration from it starts at 0; -1 means unset.
 */
namespace VelleVan.Consts
{
  public enum EInterfaceJaw
  {
    eIJ_Undefined = -1,
    eIJ_First = eIJ_Upper, // 0x00000000
    eIJ_Upper = 0,
    eIJ_Lower = 1,
  }
}
