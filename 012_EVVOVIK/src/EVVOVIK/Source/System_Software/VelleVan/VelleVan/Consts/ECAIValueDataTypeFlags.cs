/*
 * Value data type flags, each a separate bit from 1 to 16, so types can be combined with |; no
 * member is 0.
 */
namespace VelleVan.Consts
{
  public enum ECAIValueDataTypeFlags
  {
    eCAIVDT_Int = 1,
    eCAIVDT_String = 2,
    eCAIVDT_Boolean = 4,
    eCAIVDT_Tristate = 8,
    eCAIVDT_Double = 16, // 0x00000010
  }
}
