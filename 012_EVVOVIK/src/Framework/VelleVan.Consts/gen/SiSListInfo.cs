/*
 * Serializable list item that bundles one list's entries. It keeps a separate typed list for each
 * kind of item, such as tool aids, side-panel items, Ti bases, blocks, devices and materials,
 * alongside a list type, an ID and a title.
 */
using System;
using System.Collections.Generic;

namespace VelleVan.Consts
{
    [Serializable]
    public class SiSListInfo : SiSListItemInfoBase
    {
        #region Content
        public List<SiSToolAidItemInfo> m_aToolAidItems;
        public List<SiSToolAidAdminItemInfo> m_aToolAidAdminItems;
        public List<SiSSidePanelItemInfo> m_aSidePanelItems;
        public List<SiSScanbodyTypeInfo> m_aScanbodyTypes;
        public List<SiSTiBaseCompanyInfo> m_aTiBaseCompanies;
        public List<SiSTiBaseInfo> m_aTiBases;
        public List<SiSTiScanInfo> m_aTiScans;
        public List<SiSBlockInfo> m_aBlocks;
        public List<SiSDeviceInfo> m_aDevices;
        public List<SiSMillStackExportInfo> m_aMillStackExport;
        public List<SiSMaterial> m_aMaterials;
        public List<SiSBlockCompanyInfo> m_aMaterialCompanies;
        public List<SiSMaterialClassInfo> m_aMaterialClasses;
        public List<SiSPortalLabProfileInfo> m_aPortalLabProfiles;
        /// <summary>
        /// Enum tag of the list; nothing in this class ties it to which item lists are filled.
        /// </summary>
        public SiEListType m_eType;
        public string m_sId;
        public string m_sTitle;
        #endregion //Content
    }
}
