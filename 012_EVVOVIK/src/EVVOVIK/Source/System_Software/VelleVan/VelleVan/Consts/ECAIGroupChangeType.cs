/*
 * Kinds of change to a thumbnail's area, group or dustbin placement, mostly as enter and leave
 * pairs, plus an image rotation; Count is 8.
 */
namespace VelleVan.Consts
{
  public enum ECAIGroupChangeType
  {
    eCAI_GCT_Undefined = -1,
    eCAI_GCT_EnterArea = 0,
    eCAI_GCT_LeaveArea = 1,
    eCAI_GCT_EnterGroup = 2,
    eCAI_GCT_MoveInGroup = 3,
    eCAI_GCT_LeaveGroup = 4,
    eCAI_GCT_EnterDustbin = 5,
    eCAI_GCT_LeaveDustbin = 6,
    eCAI_GCT_ImageRotated = 7,
    eCAI_GCT_Count = 8
  }
}
