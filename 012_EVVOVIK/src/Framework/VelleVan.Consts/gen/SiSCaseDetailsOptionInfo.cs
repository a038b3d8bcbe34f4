/*
 * Serializable list item for a case-details option: its tool-aid function, a disabled message, and
 * nullable flags for sub-content presence and check state.
 */
using System;

namespace VelleVan.Consts
{
    [Serializable]
    public class SiSCaseDetailsOptionInfo : SiSListItemInfoBase
    {
        #region Content
        public SiEToolAidFunction m_eToolAidFunction;
        public string m_sDisabledMessage;
        public bool? m_tsHasSubContent;
        public bool? m_tsIsSubContentChecked;
        #endregion //Content
    }
}
