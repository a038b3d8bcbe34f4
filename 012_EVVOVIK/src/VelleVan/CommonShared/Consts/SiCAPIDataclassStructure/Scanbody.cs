using System;

namespace VelleVan.Consts
{
    /// <summary>
    /// Information for a scanbody type.
    /// </summary>
    [Serializable]
    public class SiSScanbodyTypeInfo : SiSListItemInfoBase
    {
        /// <summary>
        /// The scanbody type identifier.
        /// </summary>
        public EScanbodyType m_eScanbodyType;
    }


    /// <summary>
    /// Information for a restoration element.
    /// </summary>
    [Serializable]
    public class SiSRestorationElement
    {
        /// <summary>
        /// The restoration element identifier.
        /// </summary>
        public string m_sId;

        /// <summary>
        /// The restoration element type.
        /// </summary>
        public EInterfaceRestorationType m_eType;

        /// <summary>
        /// The restoration element design mode.
        /// </summary>
        public EInterfaceRestorationDesignMode m_eDesignMode;

        /// <summary>
        /// The restoration element jaw.
        /// </summary>
        public EInterfaceJaw m_eJaw;

        /// <summary>
        /// The tooth number.
        /// </summary>
        public uint m_uiToothNumber;

        /// <summary>
        /// The base company identifier.
        /// </summary>
        public int m_iTiBaseCompanyID;

        /// <summary>
        /// The base identifier.
        /// </summary>
        public int m_iTiBaseID;

        /// <summary>
        /// The scan identifier.
        /// </summary>
        public int m_iTiScanID;

        /// <summary>
        /// The neighbor positive.
        /// </summary>
        public string m_sNeigborPositive;

        /// <summary>
        /// The neighbor negative.
        /// </summary>
        public string m_sNeigborNegative;

        /// <summary>
        /// The scanbody type.
        /// </summary>
        public EScanbodyType m_eScanbodyType;

        /// <summary>
        /// The current layer.
        /// </summary>
        public int m_iCurrentLayer;

        /// <summary>
        /// The implant identifier.
        /// </summary>
        public int m_iImplantID;

        /// <summary>
        /// The M-abutment identifier.
        /// </summary>
        public int m_iMUAbutmentID;

        /// <summary>
        /// The adhesive cap identifier.
        /// </summary>
        public int m_iAdhesiveCapID;

        /// <summary>
        /// The tooth bur status.
        /// </summary>
        public SiEToothBurStatus m_eToothBurStatus;
    }
}
