using System;

namespace VelleVan.Consts
{
    /// <summary>
    /// Every field is a string, including version and date, so nothing is parsed or format-checked
    /// here.
    /// </summary>
    [Serializable]
    public class SiSComponentVersionInfo : SiSListItemInfoBase
    {
        public System.String m_sName;
        public System.String m_sVersion;
        public System.String m_sDescription;
        public System.String m_sIcon;
        public System.String m_sDate;
        public System.String m_sLanguage;
        public System.String m_sCopyright;
        public System.String m_sExtendedDetails;
        public System.String m_sPatents;
    }
}
