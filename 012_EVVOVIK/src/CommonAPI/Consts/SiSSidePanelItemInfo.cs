/*
 * Serializable side panel data. SiSSidePanelItemInfo describes one item with an optional slider
 * and toggle. SiSSidePanelLabelValueInfo pairs label and value texts and colors with one
 * SiSSidePanelItemInfo for each side.
 */
using System;

namespace VelleVan.Consts
{
	[Serializable]
	public class SiSSidePanelItemInfo : SiSListItemInfoBase
	{
		public SiESidePanelItemType m_eSidePanelItemType;

		public bool? m_hasSlider;
		
		public bool? m_hasToggle;

		public SiSRangeInfo m_rangeInfo;

		public bool? m_toggleValue;
		public int m_iID;

		public bool? m_isCompactViewItem;

		public SiEAddonIconType m_eAddonIcon;

		public SiESidePanelItemToolTip m_eToolTip;
		public SiEDisabledToolTip m_eDisabledToolTip;

		/// <summary>
		/// Sets the type and the None and Ignore defaults. Unlike the parameterless constructor, it
		/// leaves m_rangeInfo null.
		/// </summary>
		public SiSSidePanelItemInfo(SiESidePanelItemType type)
		{
			m_eSidePanelItemType = type;
			m_eAddonIcon = SiEAddonIconType.eAIT_None;
			m_eToolTip = SiESidePanelItemToolTip.eSPITT_Ignore;
			m_eDisabledToolTip = SiEDisabledToolTip.eDTT_Ignore;
		}

		/// <summary>
		/// Creates an empty SiSRangeInfo, so m_rangeInfo is not null after this constructor.
		/// </summary>
		public SiSSidePanelItemInfo()
		{
			m_eSidePanelItemType = SiESidePanelItemType.eSPIT_Unknown;
			m_rangeInfo = new SiSRangeInfo();
			m_eAddonIcon = SiEAddonIconType.eAIT_None;
			m_eToolTip = SiESidePanelItemToolTip.eSPITT_Ignore;
			m_eDisabledToolTip = SiEDisabledToolTip.eDTT_Ignore;
		}
	}

	/// <summary>
	/// Both item references start null, and nothing here links them to the label and value strings.
	/// </summary>
	[Serializable]
	public class SiSSidePanelLabelValueInfo : SiSListItemInfoBase
	{
			public string m_label;
			public string m_value;
			public string m_labelColor;
			public string m_valueColor;

			public SiSSidePanelItemInfo m_labelItem;
			public SiSSidePanelItemInfo m_valueItem;
			public int m_iID;
	}
}
