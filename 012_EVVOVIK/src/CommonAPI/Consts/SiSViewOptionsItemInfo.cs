/*
 * Serializable view-options item with an item type, an option type and mode, an optional slider
 * range and a bubble flag.
 */
using System;

namespace VelleVan.Consts
{
	[Serializable]
	public class SiSViewOptionsItemInfo : SiSListItemInfoBase
	{
		public SiEViewOptionsItemType m_eViewOptionsItemType;

		public bool? m_hasSlider;

		public SiSRangeInfo m_rangeInfo;

		public SiEViewOptionsType m_eViewOptionsType;
		public SiEViewOptionsMode m_eViewOptionsMode;

		public bool? m_tsShowBubble;

		public SiSViewOptionsItemInfo(SiEViewOptionsItemType type)
		{
			m_eViewOptionsItemType = type;
		}

		/// <summary>
		/// Sets all three enums to Unknown and the bubble flag to false. The typed constructor
		/// leaves the flag null and the other two enums at their default.
		/// </summary>
		public SiSViewOptionsItemInfo()
		{
			m_eViewOptionsItemType = SiEViewOptionsItemType.eVOIT_Unknown;
			m_eViewOptionsType = SiEViewOptionsType.eVOT_Unknown;
			m_eViewOptionsMode = SiEViewOptionsMode.eVOM_Unknown;
			m_tsShowBubble = false;
		}
	}
}
