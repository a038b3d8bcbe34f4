/*
 * Info message types numbered 0 to 4, with -1 for unset and Count 5.
 */
namespace VelleVan.Consts
{
  public enum EInfoType
  {
    eIT_Undefined = -1,
    eIT_Info = 0,
    eIT_Warning = 1,
    eIT_Error = 2,
    eIT_FocusMoveDown = 3,
    eIT_FocusMoveUp = 4,
    eIT_Count = 5
  }
}
