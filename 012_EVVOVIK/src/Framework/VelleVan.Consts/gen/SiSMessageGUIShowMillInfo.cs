/*
 * Serializable payload of the show-mill-info message: device serial number, restoration ID, device
 * type and a nullable visibility flag.
 */
using System;

namespace VelleVan.Consts
{
    [Serializable]
    public class SiSMessageGUIShowMillInfo
    {
        #region Content
        public uint m_uiSerialNumber;
        public string m_strRestorationID;
        public bool? m_isVisible;
        public SiEDeviceType m_eDeviceType;
        #endregion //Content
    }
}
