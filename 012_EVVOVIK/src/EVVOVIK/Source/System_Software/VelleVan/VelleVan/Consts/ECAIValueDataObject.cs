/*
 * Identifiers for value data objects. The first seven members take the implicit values 0 to 6, and
 * the rest have the explicit values 9, 10, 11, 13 and 15 to 23, so 7, 8, 12 and 14 have no name.
 * Inserting three or more members among the first seven would push eCAIVDO_ReduceTool up to 9 or
 * beyond, and C# would silently give two names the same number.
 */
namespace VelleVan.Consts
{
  public enum ECAIValueDataObject
  {
    eCAIVDO_Undefined,
    eCAIVDO_ActivateCutTool,
    eCAIVDO_ActivateReplaceTool,
    eCAIVDO_ActivateSmoothTool,
    eCAIVDO_ModelJaw,
    eCAIVDO_BiogenericRefTooth,
    eCAIVDO_ReduceTool,
    eCAIVDO_BlueCamCalibrationActive = 9,
    eCAIVDO_InEosBlueCalibrationActive = 10, // 0x0000000A
    eCAIVDO_CameraCalibrationState = 11, // 0x0000000B
    eCAIVDO_EnableThumbnailDragDrop = 13, // 0x0000000D
    eCAIVDO_InEos2CalibrationActive = 15, // 0x0000000F
    eCAIVDO_CCTCamCalibrationActive = 16, // 0x00000010
    eCAIVDO_EnableMouseClickEverywhere = 17, // 0x00000011
    eCAIVDO_InEos2MCalibrationActive = 18, // 0x00000012
    eCAIVDO_CCTCamCalibrationNumber = 19, // 0x00000013
    eCAIVDO_ApolloDICamCalibrationActive = 20, // 0x00000014
    eCAIVDO_CameraAcquisitionState = 21, // 0x00000015
    eCAIVDO_ScanQRCodeWindowActive = 22, // 0x00000016
    eCAIVDO_ELCCamCalibrationActive = 23, // 0x00000017
  }
}
