/*
 * Serializable list item whose only content of its own is an ortho-export item function value.
 */
using System;

namespace VelleVan.Consts
{
    [Serializable]
    public class SiSOrthoExportInfo : SiSListItemInfoBase
    {
        #region Content
        public SiEOrthoExportItemFunction m_eItemFunction;
        #endregion //Content
    }
}
