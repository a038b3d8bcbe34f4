using System;
using System.Linq;

namespace VelleVan.Consts
{
    /// <summary>
    /// ChangeInstrument choice from an InstrumentsChange GUI return or cancel action as the response message data
    /// </summary>
    [Serializable]
    public class SiSInstrumentsChangeResponseData
    {
        /// <summary>
        /// Context to join the response message to its payload message
        /// </summary>
        public SiCNewMillContextKey keyContext;

        public SiENewMillChangeResponseAction eAction;

        public SiENewMillSelectionListButtonType eButtonType;

        /// <summary>
        /// Selected GUI change option (not related to actual state)
        /// </summary>
        public SiENewMillChangeOptions eChangeOption;

        /// <summary>
        /// m_iBurID of selected bur. Must be compatible with burtype for left milling unit. Ignore in eNMCO_Existing and eNMCO_Defekt
        /// </summary>
        public Int32 iSelectedLeftBurID;

        /// <summary>
        /// m_iBurID of selected bur. Must be compatible with burtype for right milling unit. Ignore in eNMCO_Existing and eNMCO_Defekt
        /// </summary>
        public Int32 iSelectedRightBurID;

        /// <summary>
        /// Default constructor
        /// </summary>
        public SiSInstrumentsChangeResponseData()
        {
            // Same default key as SiSMessageGUIInstrumentsChangeData, so a default response
            // carries the context of a default payload message.
            keyContext = new SiCNewMillContextKey(SiENewMillContextTarget.eNMCT_InstrumentsChange, SiENewMillContextTargetKind.eNMCTK_MillDevice, 0);
            eAction = SiENewMillChangeResponseAction.eNMCRA_None;
            eButtonType = SiENewMillSelectionListButtonType.eNMSBT_None;
            eChangeOption = SiENewMillChangeOptions.eNMCO_None;
            // Both bur IDs start at -1, not 0. They are meaningful only for change options other
            // than eNMCO_Existing and eNMCO_Defekt.
            iSelectedLeftBurID = -1;
            iSelectedRightBurID = -1;
        }


        /// <summary>
        /// Converts the value of the object to its equivalent data display string representation.
        /// </summary>
        /// <returns>String representation.</returns>
        public override System.String ToString()
        {
            // Shows only the key and the action; the button, the change option and the bur IDs are
            // left out.
            return string.Format("({0}) {1}", keyContext, eAction);
        }

    }
}
