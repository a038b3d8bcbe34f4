/*
 * Defines a managed API surface for acquisition and calibration. It contains a by-value
 * work-indicator callback, a message class that holds render-area data, and integer enums for
 * devices, modes, areas, mouse buttons, calibration messages and states, camera settings, app
 * requirements and block attributes. It also declares two display interfaces and opaque fixed-size
 * implementation structs. In most enums Default is -2 and Undefined is -1, and a closing Count
 * equals the number of real members, which run from 0 to Count-1. The enums that break this
 * pattern, through gaps, a missing zero or bit values, are noted at each. The interfaces marshal
 * bool as one byte, and the image display exposes its pixel buffer through LockBitBuffer,
 * BitBufferStride and UnlockBitBuffer.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Runtime.Hosting;
using System.Security;
using System.Security.Permissions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.Windows.Media.Animation;
using Microsoft.Win32;
using Microsoft.Win32.SafeHandles;

using VelleVan.Acquire;
using VelleVan.Consts;

namespace VelleVan
{
  // +--------------------------------------------------------------------
  // | Delegates
  // +--------------------------------------------------------------------
  #region delegates

  public delegate void WorkIndicatorProxyCallback( SWorkIndicatorMsgData data );

  #endregion delegates
}

namespace VelleVan
{
  using Acquire;
  using ATL;
  using Consts;

  // +--------------------------------------------------------------------
  // | Implementation
  // +--------------------------------------------------------------------
  #region implementation

  public class SiCAPIMessageCADSetRenderAreaLevel3 : SiCAPIMessageBase
  {
    /// <summary>
    /// Private, and no member of this class as declared exposes it, so only this class's own code
    /// can reach the render-area data.
    /// </summary>
    private SiSGUIElementRenderAreaData m_data;
  }

  #endregion implementation
}

namespace VelleVan.Consts
{
  // +--------------------------------------------------------------------
  // | Common types
  // +--------------------------------------------------------------------
  #region common types

  public enum ECAIAcquireDevice
  {
    /// <summary>
    /// Default and Undefined are negative, so they cannot collide with a real device. The real
    /// devices run from 0 (BlueCam) to 7 (ApolloDI2), and Count is 8, one past the last, which
    /// makes it usable as an array length.
    /// </summary>
    eCAI_AD_Default = -2,
    eCAI_AD_Undefined = -1,
    eCAI_AD_BlueCam = 0,
    eCAI_AD_InEosBlue = 1,
    eCAI_AD_ApolloDI = 2,
    eCAI_AD_CCTCam = 3,
    eCAI_AD_InEos2 = 4,
    eCAI_AD_File = 5,
    eCAI_AD_QCC = 6,
    eCAI_AD_ApolloDI2 = 7,
    eCAI_AD_Count = 8,
  }

  public enum ECAIAcquireMode
  {
    eCAI_AM_Default = -2,
    eCAI_AM_Undefined = -1,
    eCAI_AM_Cam = 0,
    eCAI_AM_EosGrid = 1,
    eCAI_AM_EosFree = 2,
    eCAI_AM_EosRotation = 3,
    eCAI_AM_Eos2Jaw = 4,
    eCAI_AM_Eos2TTSide1 = 5,
    eCAI_AM_Eos2TTSide2 = 6,
    eCAI_AM_Eos2TTTurn = 7,
    eCAI_AM_Eos2Free = 8,
    eCAI_AM_Eos2Rotation = 9,
    eCAI_AM_Eos2Gyration = 10,
    eCAI_AM_Eos2Scanbody = 11,
    eCAI_AM_Eos2JawOverview = 12,
    eCAI_AM_Eos2JawLine = 13,
    eCAI_AM_Eos2JawScanbody = 14,
    eCAI_AM_Eos2JawReactivate = 15,
    eCAI_AM_Eos2JawGapCovering = 16,
    eCAI_AM_Eos2JawPosition = 17,
    eCAI_AM_Eos2RotMouse = 18,
    eCAI_AM_Eos2TTFixed = 19,
    eCAI_AM_Eos2TTGapCovering = 20,
    eCAI_AM_Eos2TTPosition = 21,
    eCAI_AM_Eos2TTNextArea = 22,
    eCAI_AM_Eos2TTFinalize = 23,
    /// <summary>
    /// FileImport 24 is the last real mode, so Count 25 equals the number of modes 0 to 24. A new
    /// mode must be inserted before Count, and Count must then be raised.
    /// </summary>
    eCAI_AM_FileImport = 24,
    eCAI_AM_Count = 25,
  }

  public enum ECAIAcquireModeType
  {
    /// <summary>
    /// Here Default is 0 and counts as a real entry, so the members 0 to 11 give Count 12. This
    /// differs from the device and mode enums, where Default is -2.
    /// </summary>
    eCAI_AMT_Undefined = -1,
    eCAI_AMT_Default = 0,
    eCAI_AMT_JawSelection = 1,
    eCAI_AMT_JawComplete = 2,
    eCAI_AMT_JawReduced = 3,
    eCAI_AMT_FreeAutoMeasure = 4,
    eCAI_AMT_FreeManualMeasure = 5,
    eCAI_AMT_RotationSingleDie = 6,
    eCAI_AMT_RotationSingleDie60 = 7,
    eCAI_AMT_RotationSingleDie75 = 8,
    eCAI_AMT_RotationMultiDie = 9,
    eCAI_AMT_ScanbodySingleExposure = 10,
    eCAI_AMT_ScanbodyMultipleExposure = 11,
    eCAI_AMT_Count = 12,
  }

  public enum ECAIAcquireStep
  {
    eCAI_AS_Default = -2,
    eCAI_AS_Undefined = -1,
    eCAI_AS_Eos2Acquisition = 0,
    eCAI_AS_Eos2Capturing = 1,
    eCAI_AS_Eos2Editing = 2,
    eCAI_AS_Eos2Locking = 3,
    eCAI_AS_Count = 4,
  }

  public enum ECAIAcquisitionState
  {
    eCAI_AQS_Undefined = -1,
    /// <summary>
    /// None is 0, so a zero-initialised field of this type reads as None rather than Undefined.
    /// This enum has no Count member.
    /// </summary>
    eCAI_AQS_None = 0,
    eCAI_AQS_Eos2TTSide1 = 1,
    eCAI_AQS_Eos2TTSide2 = 2,
  }

  public enum ECAIActivityLevel
  {
    eCAI_AL_Undefined = -1,
    eCAI_AL_CameraCapturing = 0,
    eCAI_AL_CameraRunning = 1,
    eCAI_AL_CameraOff = 2,
    eCAI_AL_Idle = 3,
    eCAI_AL_Count = 4,
  }

  public enum ECAIAreaChangeType
  {
    eCAI_ACT_Undefined = -1,
    eCAI_ACT_GroupCreated = 0,
    eCAI_ACT_GroupDeleted = 1,
    eCAI_ACT_Count = 2,
  }

  public enum ECAIAreaComputationAccuracy
  {
    eCAI_ACA_Undefined = -1,
    /// <summary>
    /// The values step by 5, and End is 16, one above High, rather than a count. Looping from 0 to
    /// End therefore visits mostly unnamed values.
    /// </summary>
    eCAI_ACA_Low = 5,
    eCAI_ACA_Normal = 10,
    eCAI_ACA_High = 15,
    eCAI_ACA_End = 16,
  }

  public enum ECAIAreaCorrelationState
  {
    eCAI_ACS_Undefined = -1,
    eCAI_ACS_Success = 0,
    eCAI_ACS_Error = 1,
    eCAI_ACS_Pending = 2,
    eCAI_ACS_Count = 3,
  }

  public enum ECAIAreaExistance
  {
    eCAI_AE_Undefined = -1,
    eCAI_AE_Empty = 0,
    eCAI_AE_Optional = 1,
    eCAI_AE_Filled = 2,
    eCAI_AE_Count = 3,
  }

  public enum ECAIAreaType
  {
    eCAI_AT_Default = -2,
    eCAI_AT_Undefined = -1,
    eCAI_AT_LowerJaw = 0,
    eCAI_AT_UpperJaw = 1,
    eCAI_AT_BuccalReg = 2,
    eCAI_AT_BiogenRefLower = 3,
    eCAI_AT_BiogenRefUpper = 4,
    eCAI_AT_GingivaMaskLower = 5,
    eCAI_AT_GingivaMaskUpper = 6,
    eCAI_AT_PreOpLower = 7,
    eCAI_AT_PreOpUpper = 8,
    eCAI_AT_BiteLower = 9,
    eCAI_AT_BiteUpper = 10,
    eCAI_AT_ArticulationReg = 11,
    eCAI_AT_ScanbodyLower = 12,
    eCAI_AT_ScanbodyUpper = 13,
    eCAI_AT_Count = 14,
  }

  public enum ECAIButtonState
  {
    eCAI_BS_Undefined = -1,
    /// <summary>
    /// Each button has three members in the order Down, Up, DblClick. value / 3 selects the button
    /// (0 left, 1 right, 2 middle) and value % 3 selects the action; for example, RMB_Up = 4 gives
    /// 4 / 3 = 1 and 4 % 3 = 1.
    /// </summary>
    eCAI_BS_LMB_Down = 0,
    eCAI_BS_LMB_Up = 1,
    eCAI_BS_LMB_DblClick = 2,
    eCAI_BS_RMB_Down = 3,
    eCAI_BS_RMB_Up = 4,
    eCAI_BS_RMB_DblClick = 5,
    eCAI_BS_MMB_Down = 6,
    eCAI_BS_MMB_Up = 7,
    eCAI_BS_MMB_DblClick = 8,
    eCAI_BS_Count = 9,
  }

  #endregion common types

  public enum ECAICalibrationAnswerType
  {
    eCAI_CAT_Undefined = -1,
    eCAI_CAT_None = 0,
    eCAI_CAT_OK = 1,
    eCAI_CAT_Cancel = 2,
    eCAI_CAT_Number = 3,
    eCAI_CAT_Retry = 4,
    eCAI_CAT_Count = 5,
  }

  public enum ECAICalibrationMessageType
  {
    eCAI_CMT_Undefined = -1,
    eCAI_CMT_Info = 0,
    eCAI_CMT_Warning = 1,
    eCAI_CMT_Error = 2,
    eCAI_CMT_Continue = 3,
    eCAI_CMT_Abort = 4,
    eCAI_CMT_Confirm = 5,
    eCAI_CMT_MountA = 6,
    eCAI_CMT_MountB = 7,
    eCAI_CMT_MountK = 8,
    eCAI_CMT_XYZCylinder = 9,
    /// <summary>
    /// XYZPos1 to XYZPos6 are consecutive (10 to 15), so position n is 9 + n. The matching states
    /// WaitingXYZPos1 to 6 are 6 to 11, and MountA to MountK are 6 to 8 while WaitingPartA to K are
    /// 2 to 4. A cast between the message and state enums therefore does not line up.
    /// </summary>
    eCAI_CMT_XYZPos1 = 10,
    eCAI_CMT_XYZPos2 = 11,
    eCAI_CMT_XYZPos3 = 12,
    eCAI_CMT_XYZPos4 = 13,
    eCAI_CMT_XYZPos5 = 14,
    eCAI_CMT_XYZPos6 = 15,
    eCAI_CMT_CCTInputNumber = 16,
    eCAI_CMT_MountCCTCalibTarget = 17,
    eCAI_CMT_NextCCTOrientation = 18,
    eCAI_CMT_MountCCTExitWindow = 19,
    eCAI_CMT_CCTErrorCalibTargetNotFound = 20,
    eCAI_CMT_CCTErrorWrongOrientationTurnBack = 21,
    eCAI_CMT_CCTErrorWrongOrientationTurnFurther = 22,
    eCAI_CMT_CCTErrorWrongOrientationTurnFurther2x = 23,
    eCAI_CMT_Eos2AxisNoArm = 24,
    eCAI_CMT_Eos2Unload = 25,
    eCAI_CMT_Eos2AxisLoad = 26,
    eCAI_CMT_Eos2CameraLoad = 27,
    eCAI_CMT_Eos2PaperLoad = 28,
    eCAI_CMT_Eos2UploadSwitchOff = 29,
    eCAI_CMT_Eos2UploadBootLoader = 30,
    eCAI_CMT_Eos2UploadRun = 31,
    eCAI_CMT_Eos2UploadFinalize = 32,
    eCAI_CMT_CCTErrorInvalidID = 33,
    eCAI_CMT_CCTErrorCalibSetNotSupported = 34,
    eCAI_CMT_CCTErrorDatabaseNotFound = 35,
    eCAI_CMT_CCTConfigurationMissing = 36,
    eCAI_CMT_CCTColorCalibTargetMount = 37,
    eCAI_CMT_CCTColorCalibFailedRetry = 38,
    eCAI_CMT_CCTColorCalibScanQR = 39,
    eCAI_CMT_CCTFirmwareUpToDate = 40,
    eCAI_CMT_Count = 41,
  }

  public enum ECAICalibrationState
  {
    eCAI_CS_Undefined = -1,
    eCAI_CS_Initial = 0,
    eCAI_CS_Running = 1,
    eCAI_CS_WaitingPartA = 2,
    eCAI_CS_WaitingPartB = 3,
    eCAI_CS_WaitingPartK = 4,
    eCAI_CS_WaitingXYZCylinder = 5,
    eCAI_CS_WaitingXYZPos1 = 6,
    eCAI_CS_WaitingXYZPos2 = 7,
    eCAI_CS_WaitingXYZPos3 = 8,
    eCAI_CS_WaitingXYZPos4 = 9,
    eCAI_CS_WaitingXYZPos5 = 10,
    eCAI_CS_WaitingXYZPos6 = 11,
    eCAI_CS_WaitingCCTNumber = 12,
    eCAI_CS_WaitingCCTRadial = 13,
    eCAI_CS_WaitingCCTNext = 14,
    eCAI_CS_WaitingCCTNextDouble = 15,
    eCAI_CS_WaitingCCTPrevious = 16,
    eCAI_CS_WaitingCCTAxial = 17,
    eCAI_CS_WaitingInEos2 = 18,
    eCAI_CS_WaitingEos2AxisNoArm = 19,
    eCAI_CS_WaitingEos2Unload = 20,
    eCAI_CS_WaitingEos2AxisLoad = 21,
    eCAI_CS_WaitingEos2CameraLoad = 22,
    eCAI_CS_WaitingEos2PaperLoad = 23,
    eCAI_CS_WaitingEos2UploadSwitchOff = 24,
    eCAI_CS_WaitingEos2UploadBootLoader = 25,
    eCAI_CS_WaitingEos2UploadRun = 26,
    eCAI_CS_WaitingEos2UploadFinalize = 27,
    eCAI_CS_WaitingAnswer = 28,
    /// <summary>
    /// The finished states are 29, 30, 31 and 36, so a range test of 29 to 31 leaves out
    /// FinishedNotSupported.
    /// </summary>
    eCAI_CS_FinishedSuccess = 29,
    eCAI_CS_FinishedCancel = 30,
    eCAI_CS_FinishedError = 31,
    eCAI_CS_WaitingApolloDIAxial = 32,
    eCAI_CS_WaitingCCTColorCalibMount = 33,
    eCAI_CS_WaitingCCTColorCalibRetryCancel = 34,
    eCAI_CS_WaitingCCTColorCalibQR = 35,
    eCAI_CS_FinishedNotSupported = 36,
    /// <summary>
    /// The ELC states 37 to 41 repeat the order of the CCT states 13 to 17 (Radial, Next,
    /// NextDouble, Previous, Axial), shifted by 24.
    /// </summary>
    eCAI_CS_WaitingELCRadial = 37,
    eCAI_CS_WaitingELCNext = 38,
    eCAI_CS_WaitingELCNextDouble = 39,
    eCAI_CS_WaitingELCPrevious = 40,
    eCAI_CS_WaitingELCAxial = 41,
    eCAI_CS_Count = 42,
  }

  public enum ECAICalibrationType
  {
    eCAI_CT_Undefined = -1,
    eCAI_CT_Camera = 0,
    eCAI_CT_EosGrid = 1,
    eCAI_CT_Eos2Camera = 2,
    eCAI_CT_Eos2Axis = 3,
    eCAI_CT_Eos2Upload = 4,
    eCAI_CT_Eos2MUpload = 5,
    eCAI_CT_CCTUpload = 6,
    eCAI_CT_CCTColor = 7,
    eCAI_CT_Count = 8,
  }

  public enum ECAICameraControlMode
  {
    eCAI_CCM_Undefined = -1,
    /// <summary>
    /// No member has the value 0, so a default-initialised value of this enum matches no name.
    /// Count 3 is one past CCTTimed and is not the number of members.
    /// </summary>
    eCAI_CCM_Standard = 1,
    eCAI_CCM_CCTTimed = 2,
    eCAI_CCM_Count = 3,
  }

  public enum ECAICameraEvent
  {
    eCAI_CE_Undefined = -1,
    eCAI_CE_DeviceError = 0,
    eCAI_CE_CommunicationError = 1,
    eCAI_CE_HDRShaking = 2,
    eCAI_CE_Count = 3,
  }

  public enum ECAICameraFeature
  {
    eCAI_CF_Undefined = -1,
    eCAI_CF_Eos2MotorArm = 0,
    eCAI_CF_Eos2RotMouse = 1,
    eCAI_CF_CCTAcceleration = 2,
    eCAI_CF_CCTAutoBright = 3,
    eCAI_CF_Count = 4,
  }

  public enum ECAICameraMode
  {
    eCAI_CM_Undefined = -1,
    eCAI_CM_IntraOral = 0,
    eCAI_CM_ExtraOral = 1,
    eCAI_CM_AutoBright = 2,
    eCAI_CM_Count = 3,
  }

  public enum ECAICheckCamera
  {
    eCAI_CC_Undefined = -1,
    eCAI_CC_Calibration = 0,
    eCAI_CC_Firmware = 1,
    eCAI_CC_Count = 2,
  }

  // +--------------------------------------------------------------------
  // | Public types
  // +--------------------------------------------------------------------
  #region public types

  public enum EAppRequirement
  {
    /// <summary>
    /// After Init the values are powers of two, so results can be OR-ed together; for example,
    /// Success | TlibSuccess = 2 | 8 = 10. There is no Flags attribute, so such a combination
    /// prints as its number.
    /// </summary>
    eCheckAppRequirement_Init = 0,
    eCheckAppRequirementTimeout = 1,
    eCheckAppRequirementSuccess = 2,
    eCheckAppRequirementBlockDBSuccess = 4,
    eCheckAppRequirementTlibSuccess = 8,
  }

  public enum EBlankType
  {
    eBLT_BlankUnknown = -1,
    eBLT_Stack = 0,
    eBLT_StackGrinding = 1,
    eBLT_StackNesting = 2,
    eBLT_StackRonde = 3,
    eBLT_StackModelgen = 4,
    eBLT_StackBlock = 5,
    eBLT_StackPreform = 6,
  }

  public enum EBlockAttributeFlags
  {
    /// <summary>
    /// Each attribute is one bit, and Normal 0 means no bit is set, so test with (value &amp; flag)
    /// != 0 rather than equality. For example, Rotate90 | RondeHeight = 0x10 | 0x40 = 0x50.
    /// </summary>
    eBA_Normal = 0x0000,
    eBA_TooSmall = 0x0001,
    eBA_NonOptimalInsertionAxis = 0x0002,
    eBA_MaterialRequiresOtherBurs = 0x0004,
    eBA_MaterialNoFastMilling = 0x0008,
    eBA_Rotate90 = 0x0010,
    eBA_RotateMinus90 = 0x0020,
    eBA_RondeHeight = 0x0040,
    eBA_Ignore = 0x0080,
  }

  public enum EBlockColorDataMode
  {
    /// <summary>
    /// Only Undefined has an explicit value, and the rest follow as 1, 2 and 3. Inserting a member
    /// shifts every later value, and a zero-initialised field reads as Undefined.
    /// </summary>
    eBCDM_Undefined = 0,
    eBCDM_Disabled,
    eBCDM_Selection,
    eBCDM_Text,
  };

  #endregion public types
}

namespace VelleVan.Acquire
{
  // +--------------------------------------------------------------------
  // | Public objects
  // +--------------------------------------------------------------------
  #region public objects

  public interface SiIAPIAcquireDisplay
  {
    /// <summary>
    /// U1 marshals the flag as a single byte instead of the default four-byte Win32 BOOL.
    /// </summary>
    void OnNewImageAvailable( [MarshalAs (UnmanagedType.U1)] bool getSynchron );
    void SetGetImageCallback( SiCGetImageCallback callback );
    void SetCrossHair( ECrossHair eCrossHair );
    void SetInfoState( uint uiInfoState );
    void ShowInfo( EInfoDlg eInfoDlg, EInfoType eInfoType, uint uiTextID, ESoundType eSoundType );
    /// <summary>
    /// HideInfo takes only the EInfoDlg that ShowInfo also received, so a shown info is addressed
    /// by its dialog value, while HideInfos takes no argument.
    /// </summary>
    void HideInfo( EInfoDlg eInfoDlg );
    void HideInfos();
  }

  public interface SiIAPIImageDisplay
  {
    [return: MarshalAs (UnmanagedType.U1)]
    bool Close();
    [return: MarshalAs (UnmanagedType.U1)]
    bool Init( int pixelWidth, int pixelHeight, double dpiX, double dpiY, SiEPixelFormat pixelFormat, BitmapPalette palette, [MarshalAs (UnmanagedType.U1)] bool force, [MarshalAs (UnmanagedType.U1)] bool open );
    bool IsOpen { [return: MarshalAs (UnmanagedType.U1)] get; }
    bool Visible { [return: MarshalAs (UnmanagedType.U1)] get; [param: MarshalAs (UnmanagedType.U1)] set; }
    event EventHandler VisibleChanged;
    /// <summary>
    /// Returns the buffer address as an IntPtr and takes a timeout, and is paired with
    /// UnlockBitBuffer. Row y begins at the returned address plus y × BitBufferStride bytes.
    /// </summary>
    IntPtr LockBitBuffer( int timeout );
    [return: MarshalAs (UnmanagedType.U1)]
    bool UnlockBitBuffer( [MarshalAs (UnmanagedType.U1)] bool isValid );
    int BitBufferStride { get; }
  }

  #endregion public objects

  // +--------------------------------------------------------------------
  // | Implementation
  // +--------------------------------------------------------------------
  #region implementation

  [StructLayout (LayoutKind.Sequential, Size = 160 )]
  [NativeCppClass]
  internal struct SiCAcquireDisplayImpl
  {
    /// <summary>
    /// Reserves 160 bytes behind one long field, like the SiS opaque structs; the two structs below
    /// reserve 8 and 64 bytes the same way.
    /// </summary>
    private long m_opaque;
  }

  [StructLayout (LayoutKind.Sequential, Size = 8 )]
  [NativeCppClass]
  internal struct SiCAcquireDisplaySourceImpl
  {
    private long m_opaque;
  }

  [StructLayout (LayoutKind.Sequential, Size = 64 )]
  [NativeCppClass]
  internal struct SiCImageDisplayImpl
  {
    private long m_opaque;
  }

  #endregion implementation
}

namespace VelleVan
{
  #region public objects


  #endregion public objects
}
