using System;

namespace VelleVan.Consts
{
    /// <summary>
    /// One service (i.e. one particular profile) offered by a device
    /// </summary>
    [Serializable]
    public class SiSConfigDeviceServiceItemInfo : SiSListItemInfoBase
    {
        /// <summary>
        /// Unique id of service
        /// </summary>
        [SiCIgnoreValue(SiEConfigService.eCS_Unknown)]
        public SiEConfigService m_eService;

        /// <summary>
        /// Type of service
        /// </summary>
        [SiCIgnoreValue(SiEServiceType.eST_Ignore)]
        public SiEServiceType m_eServiceType;

        /// <summary>
        /// Description to be shown for ui
        /// </summary>
        public string m_sDescription;

        /// <summary>
        /// The spindle description to be shown for ui
        /// </summary>
        public string m_sDescriptionSpindle;

        /// <summary>
        /// True if this service is toggled
        /// </summary>
        public System.Nullable<bool> m_tsToggle;
    }

}
