/*
 * Describes the configuration of an MCXL device as a list item. It holds the network settings and
 * the hardware options, the latter as SiSItemInfoBase objects. It also holds the device type and
 * family, serial number and status, extraction unit, spindle type and run time, and a pending MCXL
 * action.
 */
using System;
using System.Xml.Serialization;
using ConfigFlag = System.Nullable<System.Boolean>;


namespace VelleVan.Consts
{
  /// <summary>
  /// <c>SiSDeviceConfigurationMCXL</c> is a descriptor class for the MCXL device configuration.
  /// </summary>
  [Serializable]
  public class SiSDeviceConfigurationMCXL : SiSListItemInfoBase
  {
    public string m_sDescription;
    /// <summary>
    /// ConfigFlag is bool?, so the automatic IP setting can also be null, which is how the
    /// constructor leaves it.
    /// </summary>
    public ConfigFlag m_isIpSettingsAutomatically;
    public string m_sIpAdress;
    public string m_sSubnetMask;
    public string m_sDefaultGateway;
    public UInt32 m_uiPort;
    /// <summary>
    /// These options are SiSItemInfoBase objects rather than flags, so each stays null until it is
    /// assigned.
    /// </summary>
    public SiSItemInfoBase m_isManualBlockFixation;
    public SiSItemInfoBase m_isTwoBursets;
    public SiSItemInfoBase m_isBurSet1Enabled;
    public SiSItemInfoBase m_isBurSet2Enabled;
    public SiSItemInfoBase m_isScanner;
    public SiSItemInfoBase m_isBarCodeReader;
    public SiSItemInfoBase m_isLargeWaterTank;
    [SiCIgnoreValue(SiEDeviceType.eDT_Ignore)]
    public SiEDeviceType m_eMCXLType;
    public string m_sSerialNumber;
    [SiCIgnoreValue(SiEDeviceStatusIcon.eDSI_Ignore)]
    public SiEDeviceStatusIcon m_eStatusIcon;
    [SiCIgnoreValue(SiEDeviceStatus.eDS_Ignore)]
    public SiEDeviceStatus m_eDeviceStatus;
    public string m_sInfoText;
    public SiEExtractionUnits m_eExtractionUnit;
    public SiEMillSpindleType m_eSpindleType;
    public ConfigFlag m_isAdvancedOptionsVisible;
    public SiSItemInfoBase m_isSpindleTouch;
    public ConfigFlag m_isFirmwareDownload;
    public SiEMCXLAction m_eMCXLAction;
    /// <summary>
    /// This and m_isSpindleRunTimeVisible are plain bools, so they default to false rather than
    /// null.
    /// </summary>
    public Boolean m_isIPStackEnabled;
    [SiCIgnoreValue(SiEDeviceFamily.eDF_Ignore)]
    public SiEDeviceFamily m_eDeviceFamily;
    public Boolean m_isSpindleRunTimeVisible;
    public UInt32 m_uiSpindleRunTime;
    /// <summary>
    /// Sets the IP flag to null, the port and spindle run time to 0 and the type to eDT_Ignore. The
    /// status icon, status and family are also marked with Ignore values, but they keep their enum
    /// zero value.
    /// </summary>
    public SiSDeviceConfigurationMCXL()
    {
      m_isIpSettingsAutomatically = null;
      m_uiPort = 0;
      m_eMCXLType = SiEDeviceType.eDT_Ignore;
      m_uiSpindleRunTime = 0;
    }
  }
}
