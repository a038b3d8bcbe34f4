using System;

namespace VelleVan.Consts
{
    /// <summary>
    /// Represents a shade guide
    /// </summary>
    [Serializable]
    public class SiSShadeGuideInfo : SiSListItemInfoBase
    {
        /// <summary>
        /// name of the shade guide
        /// </summary>
        public string m_sShadeGuideName;
        /// <summary>
        /// id of the shade guide
        /// </summary>
        public int m_nID;
    }

    /// <summary>
    /// Represents a shade group
    /// </summary>
    [Serializable]
    public class SiSShadeGroupInfo : SiSListItemInfoBase
    {
        /// <summary>
        /// name of the shade group
        /// </summary>
        public string m_sShadeGroupName;
        /// <summary>
        /// id of the shade group
        /// </summary>
        public int m_nID;
    }

    /// <summary>
    /// Represents a shade color
    /// </summary>
    [Serializable]
    public class SiSShadeColorInfo : SiSListItemInfoBase
    {
        /// <summary>
        /// name of the shade color
        /// </summary>
        public string m_sShadeColorName;
        /// <summary>
        /// id of the shade color
        /// </summary>
        public int m_nID;
    }
}
