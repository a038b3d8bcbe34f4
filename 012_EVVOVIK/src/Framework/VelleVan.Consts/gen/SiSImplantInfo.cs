/*
 * Serializable list item carrying one implant's numeric ID and display name.
 */
using System;

namespace VelleVan.Consts
{
    [Serializable]
    public class SiSImplantInfo : SiSListItemInfoBase
    {
        #region Content
        public uint m_uiImplantID;
        public string m_sImplantName;
        #endregion //Content
    }
}
