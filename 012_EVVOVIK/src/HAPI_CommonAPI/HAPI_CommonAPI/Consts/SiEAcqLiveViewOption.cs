/*
 * Acquisition live-view options are numbered contiguously from 0 to 28.
 */
namespace VelleVan.Consts
{
  public enum SiEAcqLiveViewOption
  {
    /// <summary>
    /// The values 0 to 2 are view and voice settings, 3 to 26 are capture modes, 27 is file import
    /// and 28 is text.
    /// </summary>
    eALVO_IntensityView = 0,
    eALVO_HighView = 1,
    eALVO_VoiceCommands = 2,
    eALVO_inEosCaptureGrid = 3,
    eALVO_inEosCaptureFree = 4,
    eALVO_inEosCaptureRotation = 5,
    eALVO_inEos2CaptureJaw = 6,
    eALVO_inEos2CaptureTripleTray = 7,
    eALVO_inEos2CaptureFree = 8,
    eALVO_inEos2CaptureRotation = 9,
    eALVO_inEos2CaptureGyration = 10, // 0x0000000A
    eALVO_inEos2CaptureScanbody = 11, // 0x0000000B
    /// <summary>
    /// The same three variants, ROI, complete and reduced, appear in the same order for Jaw at 12
    /// to 14 and for TT at 15 to 17.
    /// </summary>
    eALVO_inEos2CaptureJawROI = 12, // 0x0000000C
    eALVO_inEos2CaptureJawComplete = 13, // 0x0000000D
    eALVO_inEos2CaptureJawReduced = 14, // 0x0000000E
    eALVO_inEos2CaptureTTROI = 15, // 0x0000000F
    eALVO_inEos2CaptureTTComplete = 16, // 0x00000010
    eALVO_inEos2CaptureTTReduced = 17, // 0x00000011
    eALVO_inEos2CaptureFreeManual = 18, // 0x00000012
    eALVO_inEos2CaptureFreeAuto = 19, // 0x00000013
    /// <summary>
    /// The rotation variants at 20 to 24 and the scanbody variants at 25 and 26 are numbered apart
    /// from the general rotation mode (9) and scanbody mode (11).
    /// </summary>
    eALVO_inEos2CaptureRotation60 = 20, // 0x00000014
    eALVO_inEos2CaptureRotation75 = 21, // 0x00000015
    eALVO_inEos2CaptureRotationMulti = 22, // 0x00000016
    eALVO_inEos2CaptureRotationSingle = 23, // 0x00000017
    eALVO_inEos2CaptureRotMouse = 24, // 0x00000018
    eALVO_inEos2CaptureScanbodySingle = 25, // 0x00000019
    eALVO_inEos2CaptureScanbodyMultiple = 26, // 0x0000001A
    eALVO_FileCaptureImport = 27, // 0x0000001B
    eALVO_Text = 28, // 0x0000001C
  }
}
