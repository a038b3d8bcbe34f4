/*
 * Describes the configuration of an MCL device as a list item: description, the COM port and baud
 * rate choices, hardware flags, device type, serial number, status icon, status and info text.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using ConfigFlag = System.Nullable<System.Boolean>;


namespace VelleVan.Consts
{
  /// <summary>
  /// <c>SiSDeviceConfigurationMCL</c> is a descriptor class for the MCL device configuration.
  /// </summary>
  [Serializable]
  public class SiSDeviceConfigurationMCL : SiSListItemInfoBase
  {
    public string m_sDescription;
    public List<SiSComPortDescItem> m_ComPortsList;
    public List<SiSBaudRateDescItem> m_BaudRatesList;
    public ConfigFlag m_isGearhead;
    public ConfigFlag m_isLargeWatertank;
    public ConfigFlag m_isScanner;
    /// <summary>
    /// SiCIgnoreValue pairs each of the three marked enum fields with its Ignore member.
    /// </summary>
    [SiCIgnoreValue(SiEDeviceType.eDT_Ignore)]
    public SiEDeviceType m_eMCLType;
    public string m_sSerialNumber;
    [SiCIgnoreValue(SiEDeviceStatusIcon.eDSI_Ignore)]
    public SiEDeviceStatusIcon m_eStatusIcon;
    [SiCIgnoreValue(SiEDeviceStatus.eDS_Ignore)]
    public SiEDeviceStatus m_eDeviceStatus;
    public string m_sInfoText;

    /// <summary>
    /// The three hardware flags are set to null, so they start unset, and m_eMCLType starts at
    /// eDT_Ignore. The status icon and status get no value here and keep their enum zero value.
    /// </summary>
    public SiSDeviceConfigurationMCL()
    {
      m_isGearhead = null;
      m_isLargeWatertank = null;
      m_isScanner = null;
      m_eMCLType = SiEDeviceType.eDT_Ignore;
    }
  }
}
