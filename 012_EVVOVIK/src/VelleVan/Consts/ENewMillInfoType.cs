namespace VelleVan.Consts
{
  public enum ENewMillInfoType
  {
    /// <summary>
    /// Unknown is -1, below the info types that start at DoorOpen (0).
    /// </summary>
    eNMIT_Unknown = -1,
    eNMIT_DoorOpen = 0,
    eNMIT_ProcessAborted = 1,
    eNMIT_PositionBurs = 2,
    eNMIT_EInsertBlock = 3,
    eNMIT_InsertScanModel = 4,
    eNMIT_InsertCalibSTools = 5,
    eNMIT_RemoveCalibSTools = 6,
    /// <summary>
    /// Calibration has been successfully finished!
    /// </summary>
    eNMIT_CalibrationSucceeded = 7,
    eNMIT_RestartMilling = 8,
    eNMIT_BlockTooSmall = 9,
    eNMIT_MillingSucceeded = 10,
    eNMIT_InsufficientWaterPressure = 11,
    eNMIT_ChangeWater = 12,
    /// <summary>
    /// Scanning bar code...
    /// </summary>
    eNMIT_ScanningBarCode = 13,
    eNMIT_WaitCalculatingImages = 14,
    eNMIT_ScanImplantWithAngle0 = 15, // 0x0000000F
    /// <summary>
    /// 16 is skipped; DisplayException follows ScanImplantWithAngle0 (15) at 17.
    /// </summary>
    eNMIT_DisplayException = 17, // 0x00000011
    eNMIT_DisplayExceptionWithDetail = 18, // 0x00000012
    eNMIT_DoNotLubrication = 19, // 0x00000013
    eNMIT_EditBarCode = 20, // 0x00000014
    eNMIT_ServiceIntervallWarning = 21, // 0x00000015
    eNMIT_ReadingBarCodeWithPen = 22, // 0x00000016
    eNMIT_FewQualityLabelCreditsForMill = 23, // 0x00000017
    eNMIT_NoQualityLabelFound = 24, // 0x00000018
    eNMIT_BarCodeInputUpdate = 25, // 0x00000019
    eNMIT_ChangeScrew = 26, // 0x0000001A
    eNMIT_NoQualityLabelFoundQuestion = 27, // 0x0000001B
    eNMIT_SpindleRunIn = 28, // 0x0000001C
    eNMIT_ServiceSpindleMaintenance = 29, // 0x0000001D
    /// <summary>
    /// The CalibSetSingleSpindle values form a separate block from 100 to 105.
    /// </summary>
    eNMIT_CalibSetSingleSpindleInsert = 100, // 0x00000064
    eNMIT_CalibSetSingleSpindleRemove = 101, // 0x00000065
    eNMIT_CalibSetSingleSpindleRemoveError = 102, // 0x00000066
    eNMIT_CalibSetSingleSpindleDialogUpdate = 103, // 0x00000067
    eNMIT_CalibSetSingleSpindleDiameterBlankUpdate = 104, // 0x00000068
    eNMIT_CalibSetSingleSpindleDiameterPinUpdate = 105, // 0x00000069
    /// <summary>
    /// CloseInfo and HideInfo are adjacent at 0x998 and 0x999, apart from the other blocks.
    /// </summary>
    eNMIT_CloseInfo = 2456, // 0x00000998
    eNMIT_HideInfo = 2457, // 0x00000999
    /// <summary>
    /// FirstProgress and ProgressMill share 4096; all progress types are at or above FirstProgress,
    /// so one comparison separates them from the rest.
    /// </summary>
    eNMIT_FirstProgress = 4096, // 0x00001000
    eNMIT_ProgressMill = 4096, // 0x00001000
    eNMIT_ProgressScan = 4097, // 0x00001001
    eNMIT_ProgressCalibMill = 4098, // 0x00001002
    eNMIT_ProgressCalibScan = 4099, // 0x00001003
    eNMIT_ProgressDownload = 4100, // 0x00001004
  }
}
