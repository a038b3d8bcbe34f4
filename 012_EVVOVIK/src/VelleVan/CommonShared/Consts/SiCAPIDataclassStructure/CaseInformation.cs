using System;
using System.Collections.Generic;

namespace VelleVan.Consts
{
    /// <summary>
    /// Case infos to a specific restoration
    /// </summary>
    [Serializable]
    public class SiSCaseRestorationInfo : SiSListItemInfoBase
    {
        /// <summary>
        /// Block Company Name
        /// </summary>
        public string m_sBlockCompanyName;

        /// <summary>
        /// Block Color Name
        /// </summary>
        public string m_sBlockColorName;

        /// <summary>
        /// Material Name
        /// </summary>
        public string m_sMaterialName;

        /// <summary>
        /// Device Name
        /// </summary>
        public string m_sDeviceName;

        /// <summary>
        /// List with restoration element.
        /// </summary>
        public List<SiSRestorationElement> m_aRestorationElementList;

    }

    /// <summary>
    /// Case data
    /// </summary>
    [Serializable]
    public class SiSCaseInfo : SiSListItemInfoBase
    {
        /// <summary>
        /// Case name
        /// </summary>
        public string m_sCasename;
        /// <summary>
        /// Case name error
        /// </summary>
        public string m_sCasenameError;
        /// <summary>
        /// Case Id
        /// </summary>
        public string m_sCaseID;
        /// <summary>
        /// Unique Id for 3D data used in upper jaw
        /// </summary>
        public string m_sGUID_UpperJaw;
        /// <summary>
        /// Unique Id for 3D data used in lower jaw
        /// </summary>
        public string m_sGUID_LowerJaw;
        /// <summary>
        /// Time
        /// </summary>
        public string m_sTime;
        /// <summary>
        /// Payed
        /// </summary>
        public bool m_bPayed;
        /// <summary>
        /// Tab
        /// </summary>
        public SiETabName m_eTab;
        /// <summary>
        /// the product type
        /// </summary>
        public SiEProductType m_eProductType;
        /// <summary>
        /// name of the product
        /// </summary>
        public string m_sProductName;
        /// <summary>
        /// Product Version
        /// </summary>
        public string m_ProductVersion;
        /// <summary>
        /// The acquire device.
        /// </summary>
        public uint m_AcquireDevice;
        /// <summary>
        /// The creation date.
        /// </summary>
        public string m_CreationDate;
        /// <summary>
        /// Auto edit
        /// </summary>
        public bool? m_bAutoEdit;
        /// <summary>
        /// The type of information.
        /// </summary>
        public SiECaseInfoType m_eCaseInfoType;
        /// <summary>
        /// The video length.
        /// </summary>
        public string m_sVideoLength;
        /// <summary>
        /// The video size.
        /// </summary>
        public string m_sVideoSize;
        /// <summary>
        /// The picture size.
        /// </summary>
        public string m_sPictureSize;
        /// <summary>
        /// The media resolution.
        /// </summary>
        public string m_sMediaResolution;
        /// <summary>
        /// The media type.
        /// </summary>
        public string m_sMediaType;
        /// <summary>
        /// Editing permission status
        /// </summary>
        [SiCIgnoreValue(SiECaseLoadPermission.eCLP_Ignore)]
        public SiECaseLoadPermission m_eLoadPermission;

        /// <summary>
        /// Container for restoration list
        /// </summary>
        public List<SiSCaseRestorationInfo> m_aRestorationList;
    }

}
