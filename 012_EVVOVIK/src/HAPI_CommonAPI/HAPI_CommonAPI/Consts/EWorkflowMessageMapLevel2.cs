/*
 * Each subsystem gets its own enum of second-level message codes, and each enum numbers its
 * messages independently. The same integer therefore means different things depending on the enum
 * it is read as. For example, 1 is the upper-jaw area in acquisition but case delete in
 * administration. The acquisition and administration members share the eWMML2A_ prefix, as do the
 * mill and stack-design members with eWMML2M_, so only the enum type tells them apart.
 */
namespace VelleVan.Consts
{
  /// <summary>
  /// Areas are 0 to 9, acquisition actions are 20 to 26 and ActivateArea is 30. The values 10 to 19
  /// and 27 to 29 have no name.
  /// </summary>
  public enum EWorkflowMessageMapLevel2Acquisition
  {
    eWMML2A_AreaLowerJaw = 0,
    eWMML2A_AreaUpperJaw = 1,
    eWMML2A_AreaBuccalReg = 2,
    eWMML2A_AreaBiogenRefLower = 3,
    eWMML2A_AreaBiogenRefUpper = 4,
    eWMML2A_AreaGingivaMaskLower = 5,
    eWMML2A_AreaGingivaMaskUpper = 6,
    eWMML2A_AreaPreOpLower = 7,
    eWMML2A_AreaPreOpUpper = 8,
    eWMML2A_AreaArticulationReg = 9,
    eWMML2A_StartAcquisition = 20, // 0x00000014
    eWMML2A_StopAcquisition = 21, // 0x00000015
    eWMML2A_Capture = 22, // 0x00000016
    eWMML2A_DeleteLastCaptured = 23, // 0x00000017
    eWMML2A_ControlDevice = 24, // 0x00000018
    eWMML2A_DeviceConnection = 25, // 0x00000019
    eWMML2A_SelectDevice = 26, // 0x0000001A
    eWMML2A_ActivateArea = 30, // 0x0000001E
  }

  /// <summary>
  /// Values are contiguous from 0 to 23. The element modify messages are not in lifecycle order:
  /// Start is 12, Accept 10 and Cancel 11. The patient ones follow the same pattern at 16, 14 and
  /// 15.
  /// </summary>
  public enum EWorkflowMessageMapLevel2Administration
  {
    eWMML2A_CaseCreate = 0,
    eWMML2A_CaseDelete = 1,
    eWMML2A_CaseOpen = 2,
    eWMML2A_CaseClose = 3,
    eWMML2A_CaseImport = 4,
    eWMML2A_CaseExport = 5,
    eWMML2A_CaseExportSSI = 6,
    eWMML2A_RestorationCreate = 7,
    eWMML2A_RestorationDelete = 8,
    eWMML2A_ElementModify = 9,
    eWMML2A_ElementsModifyAccept = 10, // 0x0000000A
    eWMML2A_ElementsModifyCancel = 11, // 0x0000000B
    eWMML2A_ElementsModifyStart = 12, // 0x0000000C
    eWMML2A_PatientDelete = 13, // 0x0000000D
    eWMML2A_PatientModifyAccept = 14, // 0x0000000E
    eWMML2A_PatientModifyCancel = 15, // 0x0000000F
    eWMML2A_PatientModifyStart = 16, // 0x00000010
    eWMML2A_PatientSelect = 17, // 0x00000011
    eWMML2A_PatientUnselect = 18, // 0x00000012
    eWMML2A_ToothSelect = 19, // 0x00000013
    eWMML2A_ToothUnselect = 20, // 0x00000014
    eWMML2A_DefineRestoration = 21, // 0x00000015
    eWMML2A_ActiveJobClose = 22, // 0x00000016
    eWMML2A_VirtualSeatingExportLayer = 23, // 0x00000017
  }

  /// <summary>
  /// Numbering starts at 1, so a default-initialized field holds 0, which has no name here.
  /// </summary>
  public enum EWorkflowMessageMapLevel2Mill
  {
    eWMML2M_BreakMilling = 1,
    eWMML2M_OnStopMilling = 2,
    eWMML2M_OnBreakMilling = 3,
  }

  /// <summary>
  /// Values start at 1, so 0 has no name in this enum.
  /// </summary>
  public enum EWorkflowMessageMapLevel2StackCollect
  {
    eWMML2SC_StackElementImport = 1,
    eWMML2SC_StackElementExport = 2,
  }

  /// <summary>
  /// The only member is 1, so every other value, including the default 0, is unnamed.
  /// </summary>
  public enum EWorkflowMessageMapLevel2StackDesign
  {
    eWMML2M_DUMMYStackDesign = 1,
  }
}
