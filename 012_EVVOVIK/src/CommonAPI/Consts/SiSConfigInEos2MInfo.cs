/*
 * Serializable configuration item holding only an acquisition-mode range.
 */
using System;

namespace VelleVan.Consts
{
	[Serializable]
	public class SiSConfigInEos2MInfo : SiSListItemInfoBase
	{
		public SiSRangeInfo m_AcquisitionMode;
	}
}
