using System;

namespace VelleVan.Consts
{
    /// <summary>
    /// Serializable list item for a material group. The string fields are not checked here, so any
    /// format is stored exactly as given.
    /// </summary>
    [Serializable]
    public class SiSMaterialClassMachiningProcessGroup : SiSListItemInfoBase
    {
        public System.String m_sGroupName;               //!< The display name of the group
        public System.String m_sColorHEXRGB;             //!< The color of the group in format RGB. Format in hex: #00FF0000
        public System.String m_sGroupID;                 //!< Unique ID for the material [material1....n,nomaterial]
        public SiEMaterialClassMPGroupColor m_eMaterial;  //!< Encoded material, may be blended with others to present a data string
    }
}
