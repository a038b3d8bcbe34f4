using System;

namespace VelleVan.Consts
{
    /// <summary>
    /// GUI Message to change the instruments used by the current device
    /// This message is used to change the bur configuration of a device
    /// </summary>
    [Serializable]
    public class SiSMessageGUIInstrumentsChangeData
    {
        /// <summary>
        /// iNewMillContextKey 1
        /// </summary>
        public SiCNewMillContextKey keyContext;

        /// <summary>
        /// eMessageAction 2
        /// </summary>
        public SiEMessageAction eMsgAction;

        /// <summary>
        /// LeftBurs 3
        /// </summary>
        public SiSNewMillBurList LeftBurs;

        /// <summary>
        /// RightBurs 4
        /// </summary>
        public SiSNewMillBurList RightBurs;

        /// <summary>
        /// eMotorStyle 5
        /// </summary>
        public SiENewMillMotorStyle eMotorStyle;

        /// <summary>
        /// eCalibSpecimen 6
        /// </summary>
        public SiENewMillCalibSpecimen eCalibSpecimen;

        /// <summary>
        /// Last selected mode to be displayed pre-selected. After another ChangeResponse the new change option must be set to see effect. Might be set to eNMCO_Ignore if 'GetUsedBurSets' is used for current BursetID instead of eNMCO_SelectBurset.
        /// </summary>
        public SiENewMillChangeOptions eChangeOption;

        /// <summary>
        /// Ui forbid selections during milling. This is already done in SSC and in GUI. Disable other GUI controls manually as well like 'Used Bursets' button.
        /// </summary>
        public System.Nullable<bool> isListSelectionEnabled;

        /// <summary>
        /// isClearBurListsFirst 10
        /// </summary>
        public System.Nullable<bool> isClearBurListsFirst;

        /// <summary>
        /// true if the GUI change option (eNMCO_) radio boxes should be enabled (this might me false eg. when milling).
        /// </summary>
        public System.Nullable<bool> isChangeOptionsEnabled;

        /// <summary>
        /// buttons 12
        /// <para>
        /// Left button 1: Start or ignore  = eNMSLBT_Undefined,
        /// </para>
        /// <para>
        /// Left button 2: Stop or ignore  = eNMSLBT_Undefined,
        /// </para>
        /// </summary>
        public SiSNewMillSelectionListButton StartButton;

        /// <summary>
        /// Left button 2: Stop or ignore  = eNMSLBT_Undefined,
        /// </summary>
        public SiSNewMillSelectionListButton StopButton;

        /// <summary>
        /// Primary status message
        /// </summary>
        public string sStatusMessage;

        /// <summary>
        /// Title of this selection list to be displayed in the context
        /// </summary>
        public string sTitle;

        /// <summary>
        /// has this value changed v4.3 
        /// </summary>
        public SiEDeviceType eDeviceType;

        /// <summary>
        /// v4.3
        /// </summary>
        public string sRestorationID;

        /// <summary>
        /// Default constructor
        /// </summary>
        public SiSMessageGUIInstrumentsChangeData()
        {
            // Same default key as SiSInstrumentsChangeResponseData, so a response built by default
            // carries the same context. LeftBurs, RightBurs, the strings and the nullable flags
            // are not set here and stay null; readers must handle that.
            keyContext = new SiCNewMillContextKey(SiENewMillContextTarget.eNMCT_InstrumentsChange, SiENewMillContextTargetKind.eNMCTK_MillDevice, 0);
            eMsgAction = SiEMessageAction.eMA_None;
            eMotorStyle = SiENewMillMotorStyle.eNMMS_Ignore;
            eCalibSpecimen = SiENewMillCalibSpecimen.eNMCS_Ignore;
            // Defaults use the _Ignore members, whereas SiSInstrumentsChangeResponseData defaults
            // its change option to eNMCO_None.
            eChangeOption = SiENewMillChangeOptions.eNMCO_Ignore;
            eDeviceType = SiEDeviceType.eDT_Ignore;

            /* Left button 1*/
            StartButton = new SiSNewMillSelectionListButton();
            // Only the button type is set; the other button fields keep whatever
            // SiSNewMillSelectionListButton's constructor gives them.
            StartButton.eButtonType = SiENewMillSelectionListButtonType.eNMSBT_Start;

            /* Left button 2*/
            StopButton = new SiSNewMillSelectionListButton();
            StopButton.eButtonType = SiENewMillSelectionListButtonType.eNMSBT_Stop;

        }

        /// <summary>
        /// Converts the value of the object to its equivalent data display string representation.
        /// </summary>
        /// <returns>String representation.</returns>
        public override System.String ToString()
        {
            // Uses title and status message only; if either is null it prints as empty.
            return string.Format("({0}), {1}", this.sTitle, this.sStatusMessage);
        }
    }
}
