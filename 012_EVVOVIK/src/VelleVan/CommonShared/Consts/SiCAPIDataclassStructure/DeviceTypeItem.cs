using System;

namespace VelleVan.Consts
{        
    /// <summary>
    /// Represents a a device type item
    /// </summary>
    [Serializable]
    public class SiSDeviceTypeItem : SiSListItemInfoBase
    {
        /// <summary>
        /// Device Type
        /// </summary>
        [SiCIgnoreValue(SiEDeviceType.eDT_Ignore)]
        public SiEDeviceType m_eDeviceType;

        /// <summary>
        /// Amount of axis of the device
        /// </summary>
        public uint m_uiAxisCount;
    }

}
