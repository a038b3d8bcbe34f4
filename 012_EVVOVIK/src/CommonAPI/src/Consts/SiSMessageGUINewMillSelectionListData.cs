using System;
using System.Collections.Generic;

namespace VelleVan.Consts
{
    /// <summary>
    /// The see message payload data structure for the GUI Newmill selection lists
    /// </summary>
    [Serializable]
    public class SiSMessageGUINewMillSelectionListData
    {
        /// <summary>
        /// selectionListKey
        /// 
        /// </summary>
        public SiCNewMillSelectionListKey selectionListKey;

        /// <summary>
        /// 
        /// selectionListKeyFilter
        /// 
        /// </summary>
        public SiEGuiKeyFilter eSelectionListKeyFilter;

        /// <summary>
        /// parentSelectionListKey
        /// 
        /// </summary>
        public SiCNewMillSelectionListKey parentSelectionListKey;

        /// <summary>
        /// eMsgAction
        /// 
        /// </summary>
        public SiEMessageAction eMsgAction;

        /// <summary>
        /// 
        /// selectionListType 6
        /// 
        /// </summary>
        public SiENewMillSelectionListType eSelectionListType;

        /// <summary>
        /// Configuration for several resources contained in device: 
        /// Direct properties of root level config device attributes like a printer id
        /// Resource type depending list of descendant SiSConfigDeviceInfo.
        /// </summary>
        public System.Collections.Generic.List<SiSConfigDeviceInfo> aConfigDeviceList;

        /// <summary>
        /// Parameter sets for post processings etc. Not necessary for all types.
        /// </summary>
        public System.Collections.Generic.List<SiSNewMillSelectBurSets> aSelectBurSetsList;

        /// <summary>
        /// Selection types of select button or one of three message box buttons
        /// </summary>
        public System.Collections.Generic.List<SiSNewMillSelectionListButton> aSelectionListButtons;

        /// <summary>
        /// List of information regarding the bursets used
        /// </summary>
        public System.Collections.Generic.List<SiSNewMillUsedBur> aUsedBursList;

        /// <summary>
        /// List of Magazines contained in this item.
        /// </summary>
        public System.Collections.Generic.List<SiSDMUMagazine> aDMUMagazineList;

        /// <summary>
        /// A function specific status message
        /// </summary>
        public string sStatusMessage;

        /// <summary>
        /// Title of this selection list to be displayed in the context
        /// </summary>
        public string sTitle;

        /// <summary>
        /// TS_modifyAllowed 15
        /// </summary>
        public System.Nullable<bool> m_TsModifyAllowed;

        /// <summary>
        /// (v4.3)
        /// </summary>
        public string sRestorationElementID;

        /// <summary>
        /// List of available services for this milling device
        /// </summary>
        public System.Collections.Generic.List<SiSConfigDeviceServiceInfo> aDeviceServiceList;

        /// <summary>
        /// List of magazine summaries
        /// </summary>
        public System.Collections.Generic.List<SiSMagazineSummary> aMagazineSummaryList;

        /// <summary>
        /// List of available block holders in the device
        /// </summary>
        public System.Collections.Generic.List<SiSBlockHolderInfo> aBlockHolderInfo;

        /// <summary>
        /// Default constructor
        /// </summary>
        public SiSMessageGUINewMillSelectionListData()
        {
            // Both keys use the two-argument overload, so their target ID is an empty string.
            selectionListKey = new SiCNewMillSelectionListKey(SiENewMillSelectionTarget.eNMST_None, SiENewMillSelectionTargetKind.eNMSTK_None);
            // The parent key is a separate instance, so changing one key never changes the other.
            parentSelectionListKey = new SiCNewMillSelectionListKey(SiENewMillSelectionTarget.eNMST_None, SiENewMillSelectionTargetKind.eNMSTK_None);
            // eGKF_All is the filter default, while the message action and list type default to
            // their _None and _Ignore members.
            eSelectionListKeyFilter = SiEGuiKeyFilter.eGKF_All;
            eMsgAction = SiEMessageAction.eMA_None;
            eSelectionListType = SiENewMillSelectionListType.eNMSLT_Ignore;
            // Every list starts empty rather than null, so receivers can iterate without null
            // checks. sStatusMessage, sTitle, sRestorationElementID and m_TsModifyAllowed are not
            // set and stay null.
            aConfigDeviceList = new System.Collections.Generic.List<SiSConfigDeviceInfo>();
            aSelectBurSetsList = new System.Collections.Generic.List<SiSNewMillSelectBurSets>();
            aSelectionListButtons = new System.Collections.Generic.List<SiSNewMillSelectionListButton>();
            aUsedBursList = new System.Collections.Generic.List<SiSNewMillUsedBur>();
            aDMUMagazineList = new System.Collections.Generic.List<SiSDMUMagazine>();
            aDeviceServiceList = new System.Collections.Generic.List<SiSConfigDeviceServiceInfo>();
            aMagazineSummaryList = new System.Collections.Generic.List<SiSMagazineSummary>();
            aBlockHolderInfo = new System.Collections.Generic.List<SiSBlockHolderInfo>();
        }

        /// <summary>
        /// Converts the value of the object to its equivalent data display string representation.
        /// </summary>
        /// <returns>String representation.</returns>
        public override System.String ToString()
        {
            // Shows the key, the action and the list type only; list contents are not printed.
            return string.Format("({0}), {1}, {2}", selectionListKey, eMsgAction, eSelectionListType);
        }
    }
}
