/*
 * File operations that can be requested, from nothing (0) to copy (4), with Count 5 and -1 for
 * unset.
 */
namespace VelleVan.Consts
{
  public enum ECAIFileOperation
  {
    eCAI_FO_Undefined = -1,
    eCAI_FO_Nothing = 0,
    eCAI_FO_Exists = 1,
    eCAI_FO_Delete = 2,
    eCAI_FO_Move = 3,
    eCAI_FO_Copy = 4,
    eCAI_FO_Count = 5
  }
}
