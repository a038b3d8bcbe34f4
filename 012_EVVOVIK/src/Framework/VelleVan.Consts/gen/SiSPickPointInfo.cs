/*
 * Serializable list item for a pick point: a numeric ID, a name, color type and quality color as
 * strings, and an X/Y position as doubles.
 */
using System;

namespace VelleVan.Consts
{
    [Serializable]
    public class SiSPickPointInfo : SiSListItemInfoBase
    {
        #region Content
        public uint m_uiID;
        public string m_sName;
        public string m_sColorType;
        public double m_dPositionX;
        public double m_dPositionY;
        public string m_sQualityColor;
        #endregion //Content
    }
}
