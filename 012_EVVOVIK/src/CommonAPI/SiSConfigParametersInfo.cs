/*
 * Serializable configuration data. SiSConfigParametersInfo describes one parameter by UUID and ID,
 * with its control type, group and visual value, a range or list of ranges, help text and nullable
 * unlock flags. SiSConfigLanguageInfo carries a language code and its native name.
 */
using System;
using System.Collections.Generic;

namespace VelleVan.Consts
{
	[Serializable]
	public class SiSConfigParametersInfo : SiSListItemInfoBase
	{
		public string m_UUID;

		public int m_ParamID;
		public int m_currIndex;

		public SiEConfigParameters m_eParameters;
		public SiEParameterControlType m_eControlType;
		public SiEParameterGroup m_eParamterGroup;
		public SiEParameterVisualValue m_eParameterVisualValue;
		public SiSRangeInfo m_rangeInfo;
		/// <summary>
		/// Declared as SiSItemInfoBase, so the field can hold an instance of that type or any
		/// subclass.
		/// </summary>
		public SiSItemInfoBase m_checkedInfo;
		public string m_sHelpText;
		public string m_sDescription;
		public bool m_bNewParameterMode;

		public bool? m_bIsUnlocked;
		public bool? m_bIsUnlockEnabled;
		public bool? m_bIsUnlockable;

		/// <summary>
		/// Holds several ranges alongside the single m_rangeInfo. m_currIndex is a separate int
		/// with no check against either.
		/// </summary>
		public List<SiSRangeInfo> m_RangeInfoList;
		public string m_sHeader;
		public bool? m_bCanBannerFullExpanded;
	}

	[Serializable]
	public class SiSConfigLanguageInfo : SiSListItemInfoBase
	{
		/// <summary>
		/// The languges language-country code.
		/// </summary>
		public string m_sLanguage;

		/// <summary>
		/// The languages native name.
		/// </summary>
		public string m_sLanguageNativeName;
	}

}
