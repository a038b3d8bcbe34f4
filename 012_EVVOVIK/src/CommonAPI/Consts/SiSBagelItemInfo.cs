/*
 * Serializable bagel item with a type, a range, tooltips and a nested list of child items of the
 * same type, so items can form a tree.
 */
using System;
using System.Collections.Generic;

namespace VelleVan.Consts
{
	[Serializable]
    public class SiSBagelItemInfo : SiSListItemInfoBase
	{
		public SiEBagelItemType m_eBagelItemType;
		public SiSRangeInfo m_rangeInfo;

		public List<SiSBagelItemInfo> m_aBagelItemList;

		public SiEDisabledToolTip m_eDisabledToolTip;
		public SiEToolTip m_eToolTip;
		public bool? m_isCompactViewItem;
		public SiEAddonIconType m_eAddonIcon;

		/// <summary>
		/// Sets only the type. The tooltip fields keep their default value rather than eDTT_Ignore
		/// and eTT_Ignore.
		/// </summary>
		public SiSBagelItemInfo(SiEBagelItemType type)
		{
			m_eBagelItemType = type;
		}

		public SiSBagelItemInfo()
		{
			m_eBagelItemType = SiEBagelItemType.eBIT_Unknown;
			m_eDisabledToolTip = SiEDisabledToolTip.eDTT_Ignore;
			m_eToolTip = SiEToolTip.eTT_Ignore;
		}
	}
}
