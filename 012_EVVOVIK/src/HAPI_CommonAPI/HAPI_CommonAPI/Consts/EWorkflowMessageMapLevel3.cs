/*
 * Third-level message codes for margin and restoration steps. Both enums use aliases, meaning
 * several names share one value. Enum.ToString returns only one of the aliased names, and a switch
 * can hold just one case label per value.
 */
namespace VelleVan.Consts
{
  public enum EWorkflowMessageMapLevel3Margin
  {
    /// <summary>
    /// FirstMessage and Back are both 0, so a value of 0 is reported under one name only.
    /// </summary>
    eWMML3M_FirstMessage = 0,
    eWMML3M_Back = 0,
    eWMML3M_Forward = 1,
    eWMML3M_ReferenceToothCorrelation = 2,
    eWMML3M_ReferenceToothCorrelationReset = 3,
    eWMML3M_ReferenceToothCenter = 4,
    eWMML3M_ReferenceToothCenterAfterLoad = 5,
    eWMML3M_ReferenceToothCenterReset = 6,
    eWMML3M_Undo = 7,
    eWMML3M_OK = 8,
    eWMML3M_Cancel = 9,
    eWMML3M_InsertionAxis = 10, // 0x0000000A
    eWMML3M_InsertionAxisDone = 11, // 0x0000000B
    eWMML3M_RestorationAxis = 12, // 0x0000000C
    eWMML3M_RestorationAxisDone = 13, // 0x0000000D
    eWMML3M_InsertionAxisVisualization = 14, // 0x0000000E
    eWMML3M_InsertionAxisLookAt = 15, // 0x0000000F
    eWMML3M_InsertionAxisReset = 16, // 0x00000010
    eWMML3M_TrimReset = 17, // 0x00000011
    eWMML3M_AutoTrim = 18, // 0x00000012
    eWMML3M_AutoBuccReg = 19, // 0x00000013
    eWMML3M_ModelGenCavity = 20, // 0x00000014
    eWMML3M_ToolSelectionStart = 21, // 0x00000015
    eWMML3M_ToolStop = 22, // 0x00000016
    eWMML3M_NoTool = 23, // 0x00000017
    /// <summary>
    /// FirstTool and ToolCut are both 24. The tool messages run from 24 to 29.
    /// </summary>
    eWMML3M_FirstTool = 24, // 0x00000018
    eWMML3M_ToolCut = 24, // 0x00000018
    eWMML3M_ToolReplace = 25, // 0x00000019
    eWMML3M_ToolSmooth = 26, // 0x0000001A
    eWMML3M_ToolFormAdd = 27, // 0x0000001B
    eWMML3M_ToolFormSubtract = 28, // 0x0000001C
    eWMML3M_ToolSmileDesignGuideline = 29, // 0x0000001D
    eWMML3M_ActivatePreparationAnalysis = 30, // 0x0000001E
    eWMML3M_AfterTool = 31, // 0x0000001F
    eWMML3M_UnlockTools = 32, // 0x00000020
    eWMML3M_NumMessages = 31, // 0x0000001F
  }

  public enum EWorkflowMessageMapLevel3Restoration
  {
    /// <summary>
    /// FirstMessage and Undefined share 0, so Back here is 1, while in the margin enum Back is 0.
    /// </summary>
    eWMML3R_FirstMessage = 0,
    eWMML3R_Undefined = 0,
    eWMML3R_Back = 1,
    eWMML3R_Forward = 2,
    eWMML3R_ResetElement = 3,
    eWMML3R_ResetBaseLine = 4,
    eWMML3R_UpdateRestoration = 5,
    eWMML3R_SelectionChanged = 6,
    eWMML3R_ToolSelectionStart = 7,
    eWMML3R_Undo = 8,
    eWMML3R_Reset = 9,
    eWMML3R_OK = 10, // 0x0000000A
    eWMML3R_Cancel = 11, // 0x0000000B
    /// <summary>
    /// NumMessages is 12, one past Cancel, the highest message in this enum.
    /// </summary>
    eWMML3R_NumMessages = 12, // 0x0000000C
  }
}
