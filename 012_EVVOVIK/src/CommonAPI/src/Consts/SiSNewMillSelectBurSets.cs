using System;

namespace VelleVan.Consts
{
    /// <summary>
    /// Information on available burss
    /// </summary>
    [Serializable]
    public class SiSNewMillSelectBurSets : SiSListItemInfoBase
    {
        /// <summary>
        /// Unique identifier of this available burset
        /// </summary>
        public SiENewMillBurSet m_eBurSet;

        /// <summary>
        /// Name of this available burset
        /// </summary>
        public string m_sBurSetName;

        /// <summary>
        /// Name of left milling unit burt
        /// </summary>
        public string m_sLeftBur;

        /// <summary>
        /// Name of right milling unit burt
        /// </summary>
        public string m_sRightBur;

        /// <summary>
        /// Number of milled units by the burs of this burset in the left unit
        /// </summary>
        public UInt32 m_uiMilledUnitsLeft;

        /// <summary>
        /// Number of milled units by the burs of this burset in the right unit
        /// </summary>
        public UInt32 m_uiMilledUnitsRight;
    }
}
