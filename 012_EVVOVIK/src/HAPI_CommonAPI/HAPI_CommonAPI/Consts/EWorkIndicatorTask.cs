/*
 * Tasks a work indicator can report are numbered contiguously from 0 to 36, with -1 as undefined.
 * Appending after 36 leaves every existing name on its integer. Inserting or reordering would
 * change the integer behind each later name, so stored or exchanged numbers would then resolve to
 * different tasks.
 */
namespace VelleVan.Consts
{
  public enum EWorkIndicatorTask
  {
    /// <summary>
    /// -1 lies outside the task range. A default-initialized field holds 0, eWIT_CalcModelCreate,
    /// not undefined.
    /// </summary>
    eWIT_Undefined = -1, // 0xFFFFFFFF
    eWIT_CalcModelCreate = 0,
    eWIT_CalcInitialProposal = 1,
    eWIT_CalcMillPreview = 2,
    eWIT_StartTool = 3,
    eWIT_ApplyTool = 4,
    eWIT_StopTool = 5,
    eWIT_UpdateDeviceStatusMill = 6,
    eWIT_UpdateDeviceStatusConfig = 7,
    eWIT_DownloadDeviceHexFile = 8,
    eWIT_InitConnectPortal = 9,
    eWIT_RegisteringBuccal = 10, // 0x0000000A
    eWIT_ModelAxis = 11, // 0x0000000B
    eWIT_ResetRestorations = 12, // 0x0000000C
    eWIT_InsertionAxis = 13, // 0x0000000D
    eWIT_ResetSingleRestoration = 14, // 0x0000000E
    eWIT_CalcMillModelGenPreview = 15, // 0x0000000F
    eWIT_ModelGenInitializeSegments = 16, // 0x00000010
    /// <summary>
    /// The COI tool tasks at 17 to 19 parallel StartTool, ApplyTool and StopTool at 3 to 5, but in
    /// a different order. Apply is 4 in the first group but 19 in this one.
    /// </summary>
    eWIT_StartToolCOI = 17, // 0x00000011
    eWIT_StopToolCOI = 18, // 0x00000012
    eWIT_ApplyToolCOI = 19, // 0x00000013
    eWIT_AcquireField = 20, // 0x00000014
    eWIT_AcquisitionProcessing = 21, // 0x00000015
    eWIT_ModelGenSegmentation = 22, // 0x00000016
    eWIT_FindingScanbody = 23, // 0x00000017
    eWIT_ConfigCameraCalibration = 24, // 0x00000018
    eWIT_ConfigFirmwareUpload = 25, // 0x00000019
    eWIT_SmileDesign = 26, // 0x0000001A
    eWIT_AcquisitionCapturing = 27, // 0x0000001B
    eWIT_ComputingSettling = 28, // 0x0000001C
    eWIT_ResetBuccalRegistration = 29, // 0x0000001D
    eWIT_InitBuccalRegistration = 30, // 0x0000001E
    eWIT_NestingConnection = 31, // 0x0000001F
    eWIT_ManualRegistration = 32, // 0x00000020
    eWIT_ProcessingConstruction = 33, // 0x00000021
    eWIT_BioJaw = 34, // 0x00000022
    eWIT_AnalyzingCavity = 35, // 0x00000023
    eWIT_VolumeData = 36, // 0x00000024
  }
}
