/*
 * Serializable configuration option item. It holds an option type plus generic slots: three
 * nullable bools, three custom strings, a default path, two uints, a disabled-text reason and an
 * extended-info value.
 */
using System;

namespace VelleVan.Consts
{
	[Serializable]
    public class SiSConfigOptionInfo : SiSListItemInfoBase
	{
		/// <summary>
		/// welches ConfigItem soll angelegt werden
		/// </summary>
		public SiEConfigOptions m_eOption;

		public bool m_bIsDetailView;

		public bool? m_boolValue;
		public bool? m_additionalBoolValue;
		public bool? m_thirdBoolValue;

		public string m_sCustomData;
		public string m_sCustomData2;
		public string m_sCustomData3;
		public string m_sDefaultPath;

		public SiEDisabledConfigText m_eDisabledConfigText;

		public bool m_bIsAttachedToSelection;

		public uint m_uiCustomInt;
		public uint m_uiCustomInt2;
		public SiEExtendedConfigInfo m_eExtendedInfo;

		public SiSConfigOptionInfo(SiEConfigOptions type)
		{
			m_eOption = type;
		}

		/// <summary>
		/// Defaults the option to eCO_OdontogramUSA. Every other field keeps its type default
		/// (null, false or 0).
		/// </summary>
		public SiSConfigOptionInfo()
		{
			m_eOption = SiEConfigOptions.eCO_OdontogramUSA;
		}
	}
}
