/*
 * Serializable payload of a GUI selection-list message: a key with its filter and parent key, the
 * list type and sort order, side-panel options and free-form string parameters. These are followed
 * by one typed list per kind of item the message can carry. The
 * SiCAPIMessageGUISelectionListLevel2 handler builds it from the native message through a
 * translator and raises it as event data. Apart from ToString the class declares no logic.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace VelleVan.Consts
{
    [Serializable]
    public class SiSMessageGUISelectionListData : SiSItemInfoBase
    {
        #region Methods

        /// <summary>
        /// Writes the key in parentheses, then the inherited eMsgAction, then the list type,
        /// separated by commas. A null key is written as empty, giving "(), " followed by the other
        /// two values.
        /// </summary>
        public override string ToString()
        {
            return string.Format("({0}), {1}, {2}", this.selectionListKey, this.eMsgAction, this.eSelectionListType);
        }
        #endregion

        #region Content
        /// <summary>
        /// The key, its filter and the parent key are independent fields; the parent is not derived
        /// from the key here.
        /// </summary>
        public SiCSelectionListKey selectionListKey;

        public SiEGuiKeyFilter eSelectionListKeyFilter;

        public SiCSelectionListKey parentSelectionListKey;

        /// <summary>
        /// Like every enum field in this class, it holds its zero value unless set.
        /// </summary>
        public SiESelectionListType eSelectionListType;

        public SiESelectionListSortType eSortType;

        /// <summary>
        /// Null unless assigned; the SiSSidePanelOptions constructor, when used, fills the options
        /// with ignore markers.
        /// </summary>
        public SiSSidePanelOptions sidePanelOptions;
        /// <summary>
        /// Extra key-value strings kept in list order; nothing here rejects duplicate keys.
        /// </summary>
        public List<SiSStringKeyValuePair> optionalParameters;

        /// <summary>
        /// The item lists from here on are independent of each other and of eSelectionListType. Any
        /// list that is not filled stays null, because the class initializes no fields.
        /// </summary>
        public List<SiSDeviceInfo> aDeviceList;
        public List<SiSBlockInfo> aBlockList;
        public List<SiSPatient> aPatientList;
        public List<SiSCaseInfo> aCaseList;
        public List<SiSRestorationTypeInfo> aRestorationTypeList;
        public List<SiSDesignModeInfo> aDesignModeList;
        public List<SiSMaterial> aMaterialList;
        public List<SiSMillModeInfo> aMillModeList;
        public List<SiSMillOptionsInfo> aMillOptionsList;
        public List<SiSBlockCompanyInfo> aBlockCompanyList;
        public List<SiSThumbnailInfo> aThumbnailList;
        public List<SiSToothInfo> aToothList;
        public List<SiSBagelItemInfo> aBagelItemList;
        public List<SiSAcqAreaInfo> aAcqAreaList;
        public List<SiSConfigInfo> aConfigList;
        public List<SiSConfigParametersInfo> aParametersList;
        public List<SiSConfigOptionInfo> aConfigOptionsList;
        public List<SiSConfigGenericMachinesInfo> aConfigGenericMachinesList;
        public List<SiSConfigDeviceInfo> aConfigDeviceList;
        public List<SiSConfigBlueCamInfo> aConfigBlueCamList;
        public List<SiSConfigInEosBlueInfo> aConfigInEosBlueList;
        public List<SiSConfigCCTCamInfo> aConfigCCTCamList;
        public List<SiSConfigInEos2Info> aConfigInEos2List;
        public List<SiSConfigInEos2MInfo> aConfigInEos2MList;
        public List<SiSConfigLanguageInfo> aConfigLanguageList;
        public List<SiSBlockColorInfo> aBlockColorList;
        public List<SiSBridgeElementInfo> aBridgeElementList;
        public List<SiSAcqLiveViewOptionInfo> aAcqLiveViewOptionList;
        public List<SiSRestorationElementSelectorInfo> aRestorationElementSelectorList;
        public List<SiSSidePanelItemInfo> aSidePanelItemList;
        public List<SiSViewOptionsItemInfo> aViewOptionsItemList;
        public List<SiSAddDeviceInfo> aAddDeviceInfoList;
        /// <summary>
        /// MCL and MCXL device configurations each use their own list and element type.
        /// </summary>
        public List<SiSDeviceConfigurationMCL> aDeviceConfigurationMCL;
        public List<SiSDeviceConfigurationMCXL> aDeviceConfigurationMCXL;
        public List<SiSToolAidItemInfo> aToolAidItemList;
        public List<SiSToolAidAdminItemInfo> aToolAidAdminItemList;
        public List<SiSParameterGroupItemInfo> aParameterGroup;
        public List<SiSTiBaseCompanyInfo> aTiBaseCompanyList;
        public List<SiSTiBaseInfo> aTiBaseList;
        public List<SiSTiBaseConnectionInfo> aTiBaseConnectionList;
        /// <summary>
        /// Holds the same element type as aConfigOptionsList but is a separate field, filled and
        /// serialized on its own.
        /// </summary>
        public List<SiSConfigOptionInfo> aConfigOption;
        public List<SiSThumbnailOptionsInfo> aThumbnailOptionsList;
        public List<SiSThumbnailModifyInfo> aThumbnailModifyList;
        public List<SiSThumbnailFilterInfo> aThumbnailFilterList;
        public List<SiSThumbnailSelectInfo> aThumbnailSelectList;
        public List<SiSAcqAddAreaInfo> aAddAreaList;
        public List<SiSMaterialClassInfo> aMaterialClassList;
        public List<SiSShadeGroupInfo> aShadeGroupList;
        public List<SiSShadeGuideInfo> aShadeGuideList;
        public List<SiSShadeColorInfo> aShadeColorList;
        public List<SiSRecentFileInfo> aRecentFilesList;
        public List<SiSToothSelectorItemInfo> aToothSelectorList;
        public List<SiSDragDropResponseInfo> aDragDropResponseList;
        public List<SiSStackOrderInfo> aStackOrderList;
        public List<SiSStackJobInfo> aStackJobList;
        public List<SiSStackLegendInfo> aStackLegendList;
        public List<SiSOrthoExportInfo> aOrthoExportList;
        public List<SiSModelGenLegendInfo> aModelGenLegendList;
        public List<SiSModelGenBasePlateInfo> aModelGenBasePlateList;
        public List<SiSMillStackExportInfo> aMillStackExportList;
        public List<SiSDockIconPresenter> aDockIconPresenterList;
        public List<SiSFeaturePointInfo> aFeaturePointList;
        public List<SiSModelAnalysisItemInfo> aModelAnalysisItemList;
        public List<SiSDentineBlockInfo> aDentineBlockList;
        public List<SiSConfigPluginInfo> aConfigPlugin;
        /// <summary>
        /// Same element type as aConfigPlugin just above; the two fields are filled and serialized
        /// independently.
        /// </summary>
        public List<SiSConfigPluginInfo> aConfigPluginList;
        public List<SiSScanbodyTypeInfo> aScanbodyTypeList;
        public List<SiSTiScanInfo> aTiScanList;
        public List<SiSMaterialProcessing> aMaterialProcessingList;
        public List<SiSScanBodyOnePieceInfo> aScanbodyOnePieceList;
        public List<SiSFilterOptionsItemInfo> aFilterOptionItemList;
        public List<SiSCerecGuideTypeInfo> aCerecGuideTypeList;
        public List<SiSStackAdditionalInfo> aStackAdditionalList;
        public List<SiSStackBlockInfo> aStackBlockList;
        public List<SiSMultiblockAdapterItemInfo> aMultiblockAdapterItemList;
        public List<SiSImplantConnectionTypeInfo> aImplantConnectionTypeInfoList;
        public List<SiSConfigDeviceServiceInfo> aDeviceServiceList;
        public List<SiSCaseDetailsRestorationInfo> aCaseDetailsRestorationList;
        public List<SiSSystemMenuItemInfo> aSystemMenuItemInfo;
        public List<SiSParameterSetDTOInfo> aParameterSetDTOList;
        /// <summary>
        /// Implant, multi-unit abutment and adhesive cap lists carry the ID-and-name items declared
        /// with this class.
        /// </summary>
        public List<SiSImplantInfo> aImplantList;
        public List<SiSMultiUnitAbutmentInfo> aMultiUnitAbutmentList;
        public List<SiSAdhesiveCapInfo> aAdhesiveCapList;
        public List<SiSPickPointInfo> aPickPointInfoList;
        /// <summary>
        /// Nests whole SiSListInfo items, each with its own set of typed lists, inside this
        /// message.
        /// </summary>
        public List<SiSListInfo> aListInfoList;
        public List<SiSDetailLevel> aDetailLevel;
        public List<SiSSidePanelLabelValueInfo> aLabelValueInfoList;
        public List<SiSVolumeInfo> aVolumeInfoList;
        /// <summary>
        /// Case-details option items carry nullable sub-content flags that can remain null.
        /// </summary>
        public List<SiSCaseDetailsOptionInfo> aCaseDetailsOptionInfoList;

        #endregion //Content
    }
}
