/*
 * Describes an order as a serializable tree: a file reference, patient data, a list of
 * restorations, a case ID and a favorite lab's external UID as a string. Each restoration holds a
 * material, final and stump shades, meta text and a list of tooth elements with feature flags. The
 * constructor creates the top-level file, patient and case objects and the restoration list, and
 * sets the UID to empty, so these start non-null. Nothing here creates the objects nested inside a
 * restoration, so they stay null until assigned.
 */
using System;
using System.Collections.Generic;

namespace LansaBex.PortalOrder
{
    [Serializable]
    public class SiCPortalOrder
    {
        public SiCPortalOrder()
        {
            m_infoFile                = new SiSPortalComFileInfo();
            m_infoPatient             = new SiSPortalComPatientInfo();
            // Starts empty rather than null, so restorations can be added directly.
            m_lstRestorations         = new List<SiSPortalComRestorationInfo>();
            m_infoCase                = new SiSPortalComCaseInfo();
            // SiCPortalFavoriteLab.ExternalUid is a Guid, while this is a string, so moving
            // between the two needs a conversion.
            m_sFavoriteLabExternalUid = string.Empty;
        }  // public SiCPortalOrder()

        public SiSPortalComFileInfo              m_infoFile { get; set; }

        public SiSPortalComPatientInfo           m_infoPatient { get; set; }

        public List<SiSPortalComRestorationInfo> m_lstRestorations { get; set; }

        public SiSPortalComCaseInfo              m_infoCase { get; set; }

        public string                            m_sFavoriteLabExternalUid { get; set; }

        /// <summary>
        /// These nested types share names with ones in SiCPortalReceiveOrder and
        /// SiCPortalControlData, but they are distinct types, so values must be copied field by
        /// field between them.
        /// </summary>
        [Serializable]
        public class SiSPortalComFileInfo
        {
            public string m_sFileName { get; set; }

            public string m_sGUID { get; set; }
        }

        [Serializable]
        public class SiSPortalComPatientInfo
        {
            public string m_sFirstName { get; set; }

            public string m_sLastName { get; set; }

            public string m_sExtId { get; set; }

            /// <summary>
            /// Kept as a plain string; no date format is enforced here.
            /// </summary>
            public string m_sDateOfBirth { get; set; }

            public string m_sUniqueID { get; set; }

            public string m_sDentist { get; set; }

            public string m_sPictureGUID { get; set; }
        }

        [Serializable]
        public class SiSPortalComMaterialInfo
        {
            public string m_sMaterialType { get; set; }

            public string m_sCompany { get; set; }

            public string m_sMaterial { get; set; }
        }

        [Serializable]
        public class SiSPortalComShadeInfo
        {
            public string m_sShadeGuide { get; set; }

            public string m_sShadeColor { get; set; }
        }

        [Serializable]
        public class SiSPortalComRestorationInfo
        {
            public SiSPortalComMaterialInfo             m_material { get; set; }

            public SiSPortalComShadeInfo                m_shadeFinal { get; set; }

            public SiSPortalComShadeInfo                m_shadeStump { get; set; }

            public string                               m_sMetaInfo { get; set; }

            /// <summary>
            /// No constructor here creates this list, so it is null until assigned.
            /// </summary>
            public List<SiSPortalComRestorationElement> m_lstElements { get; set; }
        }

        [Serializable]
        public class SiSPortalComRestorationElementFeatures
        {
            public bool m_bPreparationMargin { get; set; }

            public bool m_bBaseLine { get; set; }
        }

        [Serializable]
        public class SiSPortalComRestorationElement
        {
            public string m_sRestorationType { get; set; }

            public string m_sDesignMode { get; set; }

            /// <summary>
            /// A plain int with no range check here.
            /// </summary>
            public int m_iToothNumber { get; set; }

            public string m_sMetaInfo { get; set; }

            /// <summary>
            /// Null until assigned. The two flags inside default to false.
            /// </summary>
            public SiSPortalComRestorationElementFeatures m_infoFeatures { get; set; }
        }

        [Serializable]
        public class SiSPortalComCaseInfo
        {
            public string m_sCaseID { get; set; }
        }
    } // public class SiCPortalOrder
} // namespace LansaBex.PortalOrder
