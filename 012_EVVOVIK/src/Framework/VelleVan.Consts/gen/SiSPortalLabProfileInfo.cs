/*
 * Serializable list item whose only content is a portal lab profile's name.
 */
using System;

namespace VelleVan.Consts
{
    [Serializable]
    public class SiSPortalLabProfileInfo : SiSListItemInfoBase
    {
        #region Content
        public string m_Name;
        #endregion //Content
    }
}
