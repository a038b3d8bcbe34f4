/*
 * Cursor shapes are numbered 1 to 21, with 0 as undefined.
 */
namespace VelleVan.Consts
{
  public enum SiEAdvancedCursorShapes
  {
    eCS_Undefined = 0,
    eCS_Default = 1,
    eCS_HourGlass = 2,
    eCS_AppStarting = 3,
    eCS_Hand = 4,
    eCS_UpArrow = 5,
    eCS_Cross = 6,
    eCS_No = 7,
    eCS_Help = 8,
    eCS_Text = 9,
    eCS_Size = 10,
    eCS_SizeDiagDown = 11,
    eCS_SizeDiagUp = 12,
    eCS_SizeHorizontal = 13,
    eCS_SizeVertical = 14,
    /// <summary>
    /// eCS_Count is 15, the number of entries from 0 to 14 before it. The tool and CCT shapes at 16
    /// to 21 lie beyond that count.
    /// </summary>
    eCS_Count = 15,
    eCS_ToolFormAdd = 16,
    eCS_ToolFormSubtract = 17,
    eCS_ToolFormSmooth = 18,
    eCS_ToolForm3D = 19,
    eCS_ToolFormAutoform3D = 20,
    eCS_CCT = 21,
  }
}
