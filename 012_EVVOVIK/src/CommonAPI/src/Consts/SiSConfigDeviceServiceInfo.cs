using System;
using System.Collections.Generic;

namespace VelleVan.Consts
{
    /// <summary>
    /// Services offered by a device of a given type
    /// </summary>
    [Serializable]
    public class SiSConfigDeviceServiceInfo : SiSListItemInfoBase
    {
        /// <summary>
        /// Type of device offering the services
        /// </summary>
        [SiCIgnoreValue(SiEDeviceType.eDT_Ignore)]
        public SiEDeviceType m_eDeviceType;

        /// <summary>
        /// List of services offered by the device
        /// </summary>
        public System.Collections.Generic.List<SiSConfigDeviceServiceItemInfo> m_aServiceListe;
    }

}
