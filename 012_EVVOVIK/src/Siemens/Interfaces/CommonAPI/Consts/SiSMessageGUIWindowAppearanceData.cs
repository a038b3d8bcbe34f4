using System;

namespace VelleVan.Consts
{
    [Serializable]
    public class SiSMessageGUIWindowAppearanceData
    {
        public bool?      m_tsIsBackgroundSquareActive;					//!< Controls window appearance or decoration
        public String   m_sHexBackgroundColor; 			    //!< Background color as hex string

        /// <summary>
        /// A null flag formats as an empty string, for example "Active: , Color #FF0000".
        /// </summary>
        public override String ToString()
        {
            return string.Format("Active: {0}, Color {1}", m_tsIsBackgroundSquareActive, m_sHexBackgroundColor);
        }
    }
}
