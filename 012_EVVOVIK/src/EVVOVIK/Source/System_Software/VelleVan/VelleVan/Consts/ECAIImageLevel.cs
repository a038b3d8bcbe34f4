/*
 * Levels assigned to an image, from empty (0) through standard (1) to the Eos-prefixed levels 2 to
 * 6, with Count 7.
 */
namespace VelleVan.Consts
{
  public enum ECAIImageLevel
  {
    eCAI_IL_Undefined = -1,
    eCAI_IL_Empty = 0,
    eCAI_IL_Standard = 1,
    eCAI_IL_EosJaw = 2,
    eCAI_IL_EosGrid = 3,
    eCAI_IL_EosFree = 4,
    eCAI_IL_EosRotation = 5,
    eCAI_IL_EosScanbody = 6,
    eCAI_IL_Count = 7
  }
}
