/*
 * Has no explicit values: Select is 0, Copy 1, Move 2 and Delete 3.
 */
namespace VelleVan.Consts
{
  public enum SiEAreaSelectionType
  {
    eACT_Select,
    eACT_Copy,
    eACT_Move,
    eACT_Delete,
  }
}
