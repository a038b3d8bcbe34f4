/*
 * Serializable environment settings: an odontogram numbering style and two settable strings.
 */
using System;

namespace LansaBex
{
    [Serializable]
    public class SiCPortalEnvironmentData
    {
        [Serializable]
        public enum SiEPortalOdontogramType
        {
            /// <summary>
            /// eOT_International has value 0, so a new instance defaults to it.
            /// </summary>
            eOT_International,
            eOT_USA,
        }

        public SiCPortalEnvironmentData() { }

        public SiEPortalOdontogramType Odontogram { get; set; }

        public string m_sCulture { get; set; }
        public string m_sIgnorestring { get; set; }
    }   // public class SiCPortalEnvironmentData
}       // namespace LansaBex
