using System;

namespace VelleVan.Consts
{
    /// <summary>
    /// Information on available burs regarding name, ID, detection state, usage and manufacturing information
    /// </summary>
    [Serializable]
    public class SiSNewMillAvailableBur : SiSListItemInfoBase
    {
        /// <summary>
        /// Unique identifier of this bur
        /// </summary>
        public Int32 m_iBurID;

        /// <summary>
        /// Human readable bur name to display for a bur in the GUI.
        /// <para>
        /// Default display name is m_sBurName.
        /// </para>
        /// </summary>
        public string m_sBurName;

        /// <summary>
        /// Is this bur meant to be supported by the current mill device?
        /// <para>
        /// The bur list should display all inserted burs. It should also colour them for better distinguishment.
        /// </para>
        /// </summary>
        public System.Nullable<bool> isCompatible;

        /// <summary>
        /// Number of units already milled by this bur
        /// </summary>
        public UInt32 m_uiMilledUnits;

        /// <summary>
        /// Time already milled by this bur in minutes
        /// </summary>
        public UInt32 m_uiMilledTime;

        /// <summary>
        /// ID for a plasitc container containing all relevant bur info that may be displayed in a GUI bur info dialog
        /// </summary>
        public string m_sImageID;

        /// <summary>
        /// The class declares no constructor, so this and the other strings start null,
        /// isCompatible starts null, and the numeric fields, including m_iBurID, start at 0.
        /// SiSInstrumentsChangeResponseData starts its selected bur IDs at -1 instead.
        /// </summary>
        public string m_sGumID;

        /// <summary>
        /// Remaining fitness of this bur
        /// </summary>
        public UInt32 m_uiFitness;

        /// <summary>
        /// Type of material of this bur
        /// </summary>
        public SiEMaterialClassMPGroupColor m_eMaterial;

        /// <summary>
        /// State of this bur
        /// </summary>
        public SiEBurCondition m_eBurCondition;
    }
}
