using System;

namespace VelleVan.Consts
{
    /// <summary>
    /// GUI message payload addressing a control
    /// </summary>
    [Serializable]
    public class SiSMessageGUIControlData : SiSListItemInfoBase
    {
        /// <summary>
        /// Key of the addressed control
        /// </summary>
        public SiCControlKey controlKey;

        /// <summary>
        /// Action of this message
        /// </summary>
        public SiEMessageAction eMsgAction;

        /// <summary>
        /// Converts the value of the object to its equivalent data display string representation.
        /// </summary>
        /// <returns>String representation.</returns>
        public override System.String ToString()
        {
            // A null controlKey prints as empty inside the parentheses; string.Format does not
            // throw on null arguments.
            return string.Format("({0}), {1}", controlKey, eMsgAction);
        }
    }
}
