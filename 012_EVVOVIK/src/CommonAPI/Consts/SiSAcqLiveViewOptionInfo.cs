/*
 * Serializable list item pairing one live-view option with a slider range, a nullable slider state
 * and a text.
 */
using System;

namespace VelleVan.Consts
{
	[Serializable]
    public class SiSAcqLiveViewOptionInfo : SiSListItemInfoBase
	{
		public SiEAcqLiveViewOption m_eOption;
		public SiSRangeInfo m_SliderInfo;
		public bool? m_SliderActive;
		public string m_sText;
	}
}
