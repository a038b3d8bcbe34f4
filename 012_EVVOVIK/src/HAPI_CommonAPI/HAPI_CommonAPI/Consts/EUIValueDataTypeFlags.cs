/*
 * Each type is a power of two, so types combine bitwise. For example, Int|Boolean is 5.
 */
namespace VelleVan.Consts
{
  public enum EUIValueDataTypeFlags
  {
    eUIT_Int = 1,
    eUIT_String = 2,
    eUIT_Boolean = 4,
  }
}
