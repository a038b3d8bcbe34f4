/*
 * Serializable list item carrying one adhesive cap's numeric ID and display name.
 */
using System;

namespace VelleVan.Consts
{
    [Serializable]
    public class SiSAdhesiveCapInfo : SiSListItemInfoBase
    {
        #region Content
        public uint m_uiAdhesiveCapID;
        public string m_sAdhesiveCapName;
        #endregion //Content
    }
}
