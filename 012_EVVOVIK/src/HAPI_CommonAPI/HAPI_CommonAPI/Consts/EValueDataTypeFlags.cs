/*
 * Uses the same bit values as EUIValueDataTypeFlags, so a value cast between the two keeps its
 * bits and meaning.
 */
namespace VelleVan.Consts
{
  public enum EValueDataTypeFlags
  {
    eVDT_Int = 1,
    eVDT_String = 2,
    eVDT_Boolean = 4,
  }
}
