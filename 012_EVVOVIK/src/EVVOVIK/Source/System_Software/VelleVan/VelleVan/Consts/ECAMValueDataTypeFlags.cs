/*
 * Value data type flags as the bits 1, 2 and 4, which can be combined with |.
 */
namespace VelleVan.Consts
{
  public enum ECAMValueDataTypeFlags
  {
    eCAMVDT_Int = 1,
    eCAMVDT_String = 2,
    eCAMVDT_Boolean = 4,
  }
}
