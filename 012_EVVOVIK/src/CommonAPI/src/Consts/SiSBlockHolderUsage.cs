using System;

namespace VelleVan.Consts
{
    /// <summary>
    /// Usage of one position of a block holder
    /// </summary>
    [Serializable]
    public class SiSBlockHolderUsage : SiSListItemInfoBase
    {
        /// <summary>
        /// Name of the blank
        /// </summary>
        public string m_sBlankName;

        /// <summary>
        /// GUID of the blank
        /// </summary>
        public string m_sBlankGUID;

        /// <summary>
        /// Color code of the blank
        /// </summary>
        public string m_sBlankColorHEXRGB;

        /// <summary>
        /// Details of the blank
        /// </summary>
        public string m_sBlankDetails;

        /// <summary>
        /// Position within the block holder
        /// </summary>
        public SiEMultiBlockAdapterPosition m_ePos;
    }

}
