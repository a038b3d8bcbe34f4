using System;

namespace VelleVan.Consts
{
    /// <summary>
    /// Represents a material class
    /// </summary>
    [Serializable]
    public class SiSMaterialClassInfo : SiSListItemInfoBase
    {
        /// <summary>
        /// name of the material
        /// </summary>
        public string m_sMaterialName;
        /// <summary>
        /// id of the material
        /// </summary>
        public int m_nID;
    }
}
