/*
 * Outcome codes of a device check, with eCAI_CDR_Ready at 0 and other device conditions from 1 to
 * 11. eCAI_CDR_Count (12) equals the number of non-negative codes, and -1 marks an unset result.
 */
namespace VelleVan.Consts
{
  public enum ECAICheckDeviceResult
  {
    eCAI_CDR_Undefined = -1,
    eCAI_CDR_Ready = 0,
    eCAI_CDR_Uninitialized = 1,
    eCAI_CDR_Unavailable = 2,
    eCAI_CDR_Error = 3,
    eCAI_CDR_Busy = 4,
    eCAI_CDR_Uncalibrated = 5,
    eCAI_CDR_NoFirmware = 6,
    eCAI_CDR_OpenCLMissing = 7,
    eCAI_CDR_FirmwareAvailable = 8,
    eCAI_CDR_NoLicense = 9,
    eCAI_CDR_Eos2NoMotor1 = 10,
    eCAI_CDR_CamConfigMissing = 11,
    eCAI_CDR_Count = 12
  }
}
