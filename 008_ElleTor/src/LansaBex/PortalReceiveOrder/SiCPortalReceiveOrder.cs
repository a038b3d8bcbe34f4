/*
 * Serializable record for a received order: a configuration (dongle list, camera, system details),
 * a product name and version, a file reference, an error code string and a 3D-model status. The
 * constructor creates the three top-level objects, sets the error code to empty and the status to
 * None. It leaves the dongle list, camera and system objects inside the configuration null, so
 * these need to be created before use.
 */
using System;
using System.Collections.Generic;

namespace LansaBex.PortalReceiveOrder
{
    [Serializable]
    public class SiCPortalReceiveOrder
    {
        public SiCPortalReceiveOrder()
        {
            m_infoConfig    = new SiSPortalComConfigurationInfo();
            m_infoProduct   = new SiSPortalComProductInfo();
            m_infoFile      = new SiSPortalComFileInfo();
            m_strErrorCode  = string.Empty;
            // None is also the enum's default 0, so this line only makes the start state explicit.
            m_eOrderRequest = SiEPortal3DModelStatus.None;
        }  // public SiCPortalReceiveOrder()

        public SiSPortalComConfigurationInfo m_infoConfig { get; set; }

        public SiSPortalComProductInfo       m_infoProduct { get; set; }

        public SiSPortalComFileInfo          m_infoFile { get; set; }

        public string                        m_strErrorCode { get; set; }

        /// <summary>
        /// Typed as SiEPortal3DModelStatus, so it carries preview or hide confirmed or failed
        /// states, or Deactivate.
        /// </summary>
        public SiEPortal3DModelStatus        m_eOrderRequest { get; set; }

        [Serializable]
        public class SiSPortalComDongleInfo
        {
            public string m_sGUID { get; set; }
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

            /// <summary>
            /// CPU count and speed are plain ints; no unit is recorded for speed.
            /// </summary>
            public int m_iCPUCount { get; set; }

            public int m_iCPUSpeed { get; set; }

            public string m_sFeature { get; set; }

            public string m_sOperatingSystem { get; set; }
        }

        [Serializable]
        public class SiSPortalComConfigurationInfo
        {
            /// <summary>
            /// Null after construction; the list must be created before dongles can be added.
            /// </summary>
            public List<SiSPortalComDongleInfo> m_lstInfoDongle { get; set; }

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
        public class SiSPortalComFileInfo
        {
            public string m_sFileName { get; set; }

            public string m_sGUID { get; set; }
        }
    } // public class SiCPortalReceiveOrder
} // namespace LansaBex.PortalReceiveOrder
