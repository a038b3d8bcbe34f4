using System;

namespace VelleVan.Consts
{
    /// <summary>
    /// Summary of a magazine with instructions to be shown in the GUI
    /// </summary>
    [Serializable]
    public class SiSMagazineSummary : SiSListItemInfoBase
    {
        /// <summary>
        /// Title of the summary
        /// </summary>
        public string m_sTitle;

        /// <summary>
        /// Main instruction text
        /// </summary>
        public string m_sMainInstruction;

        /// <summary>
        /// Additional instruction text
        /// </summary>
        public string m_sAdditionalInstruction;

        /// <summary>
        /// Magazine change mode
        /// </summary>
        public EMagazineChangeMode m_eMagazineMode;

        /// <summary>
        /// The summarized magazine
        /// </summary>
        public SiSDMUMagazine aMagazine;
    }

}
