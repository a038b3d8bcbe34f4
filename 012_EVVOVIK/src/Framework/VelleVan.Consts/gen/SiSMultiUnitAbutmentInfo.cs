/*
 * Serializable list item carrying one multi-unit abutment's numeric ID and display name.
 */
using System;

namespace VelleVan.Consts
{
    [Serializable]
    public class SiSMultiUnitAbutmentInfo : SiSListItemInfoBase
    {
        #region Content
        public uint m_uiMultiUnitAbutmentID;
        public string m_sMultiUnitAbutmentName;
        #endregion //Content
    }
}
