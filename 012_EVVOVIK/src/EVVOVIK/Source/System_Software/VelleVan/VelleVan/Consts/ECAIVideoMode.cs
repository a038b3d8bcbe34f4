/*
 * Video modes: play is 0 and record is 1, with -1 for unset and Count 2.
 */
namespace VelleVan.Consts
{
  public enum ECAIVideoMode
  {
    eCAI_VM_Undefined = -1,
    eCAI_VM_Play = 0,
    eCAI_VM_Record = 1,
    eCAI_VM_Count = 2
  }
}
