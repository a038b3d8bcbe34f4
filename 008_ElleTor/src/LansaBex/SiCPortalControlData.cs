/*
 * Serializable control record for a portal client: a client ID, a configuration (m_sACType, dongle
 * and login lists, camera, system), a single login, product info and GUI settings with service
 * URLs, a client mode and an update flag. The constructor sets the ID to empty and creates the
 * configuration with its two lists, camera and system objects, plus the product info. m_infoLogin,
 * m_infoConfigGui and m_sACType stay null until assigned.
 */
using System;
using System.Collections.Generic;

namespace LansaBex
{

    [Serializable]
    public class SiCPortalControlData
    {
        public SiCPortalControlData()
        {
            m_sPortalClientId = string.Empty;
            m_infoConfig      = new SiSPortalComConfigurationInfo();
            m_infoProduct     = new SiSPortalComProductInfo();

            // These assignments depend on m_infoConfig being created just above; running them
            // first would throw a NullReferenceException.
            m_infoConfig.m_lstInfoDongle = new List<SiSPortalComDongleInfo>();
            m_infoConfig.m_lstInfoLogin  = new List<SiSPortalComLoginInfo>();
            m_infoConfig.m_infoCamera    = new SiSPortalComCameraInfo();
            m_infoConfig.m_infoSystem    = new SiSPortalComSystemInfo();
        }  // public SiCPortalControlData()

        public string                       m_sPortalClientId { get; set; }
        public SiSPortalComConfigurationInfo m_infoConfig { get; set; }

        /// <summary>
        /// Separate from m_infoConfig.m_lstInfoLogin: it holds one login, and the constructor does
        /// not create it.
        /// </summary>
        public SiSPortalComLoginInfo        m_infoLogin { get; set; }

        public SiSPortalComProductInfo      m_infoProduct { get; set; }

        public SiSPortalGuiConfigurationInfo m_infoConfigGui { get; set; }

        [Serializable]
        public class SiSPortalComDongleInfo
        {
            public string m_sGUID { get; set; }
        }

        [Serializable]
        public class SiSPortalComLoginInfo
        {
            public string m_sWorkstationSessionGUID { get; set; }
            public string m_sUserGUID { get; set; }
            public string m_sUserName { get; set; }
        }

        [Serializable]
        public class SiSPortalComCameraInfo
        {
            public string m_sCamera { get; set; }

            public string m_sSerialNumber { get; set; }
        }

        [Serializable]
        public class SiSPortalComSystemInfo
        {
            public string m_sMachineName { get; set; }

            public string m_sVendorName { get; set; }

            public string m_sModelName { get; set; }

            public int m_iCPUCount { get; set; }

            public int m_iCPUSpeed { get; set; }

            public string m_sFeature { get; set; }

            public string m_sOperatingSystem { get; set; }
        }

        [Serializable]
        public class SiSPortalComConfigurationInfo
        {
            /// <summary>
            /// The constructor does not set this, so it is null until assigned.
            /// </summary>
            public String m_sACType { get; set; }
            public List<SiSPortalComDongleInfo> m_lstInfoDongle { get; set; }

            public List<SiSPortalComLoginInfo>  m_lstInfoLogin { get; set; }

            public SiSPortalComCameraInfo       m_infoCamera { get; set; }

            public SiSPortalComSystemInfo       m_infoSystem { get; set; }
        }

        [Serializable]
        public class SiSPortalComProductInfo
        {
            public string m_sProduct { get; set; }

            public string m_sVersion { get; set; }
        }

        [Serializable]
        public class SiSPortalGuiConfigurationInfo
        {
            public string m_sDownloadFolderAssembly { get; set; }
            public string m_sWebServiceURL { get; set; }
            public string m_sSecurityIdentity { get; set; }
            public string m_sUpdateServiceURL { get; set; }
            /// <summary>
            /// An unassigned mode reads 0, which is ePCM_CreateOrder rather than ePCM_None (-1).
            /// </summary>
            public SiEPortalClientModus m_ePortalClientModus { get; set; }
            /// <summary>
            /// Defaults to false when the GUI settings never set it.
            /// </summary>
            public bool m_bUpdateForbidden { get; set; }
        }

        [Serializable]
        public enum SiEPortalClientModus
        {
            /// <summary>
            /// -1 marks no mode, which leaves 0 for a real mode.
            /// </summary>
            ePCM_None = -1,
            ePCM_CreateOrder = 0,
            ePCM_ReceiveOrder = 1,
            ePCM_Configuration = 2,
            ePCM_Service = 3,
            ePCM_Chat = 4,
            ePCM_SingleOrder = 5,
            ePCM_CaseInfo = 6,
            ePCM_LabProfile = 7,

            // names the portal controller uses
            None = ePCM_None,
            /// <summary>
            /// The alias block renames existing values, for example FreeHands as 2 and DateTime as
            /// 3. ePCM_SingleOrder (5) and ePCM_CaseInfo (6) get no alias.
            /// </summary>
            InLabOrder = ePCM_CreateOrder,
            InLabReceiveOrder = ePCM_ReceiveOrder,
            FreeHands = ePCM_Configuration,
            DateTime = ePCM_Service,
            Chat = ePCM_Chat,
            LabProfile = ePCM_LabProfile,
        }   // public enum SiEPortalClientModus
    } // public class SiCPortalControlData
} // namespace LansaBex
