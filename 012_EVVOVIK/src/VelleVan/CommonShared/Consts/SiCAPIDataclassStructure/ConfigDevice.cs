using System;

namespace VelleVan.Consts
{
    /// <summary>
    /// Represents a device
    /// </summary>
    [Serializable]
    public class SiSConfigDeviceInfo : SiSListItemInfoBase
    {
        /// <summary>
        /// serial number of device
        /// </summary>
        public uint m_uiDeviceSerialNo;
        /// <summary>
        /// name of device
        /// </summary>
        public string m_sDeviceName;
        /// <summary>
        /// DeviceType
        /// </summary>
        [SiCIgnoreValue(SiEDeviceType.eDT_Ignore)]
        public SiEDeviceType m_eDeviceType;
        /// <summary>
        /// interface
        /// </summary>
        public string m_sInterface;
        /// <summary>
        /// status icon
        /// </summary>
        [SiCIgnoreValue(SiEDeviceStatusIcon.eDSI_Ignore)]
        public SiEDeviceStatusIcon m_eStatusIcon;
        /// <summary>
        /// status
        /// </summary>
        [SiCIgnoreValue(SiEDeviceStatus.eDS_Ignore)]
        public SiEDeviceStatus m_eDeviceStatus;
        /// <summary>
        /// infotext
        /// </summary>
        public string m_sInfoText;
        /// <summary>
        /// the device family
        /// </summary>
        [SiCIgnoreValue(SiEDeviceFamily.eDF_Ignore)]
        public SiEDeviceFamily m_eDeviceFamily;
    }
}
