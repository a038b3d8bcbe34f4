/*
 * Serializable configuration item with an acquisition-mode range and a nullable reconstruction
 * flag.
 */
using System;

namespace VelleVan.Consts
{
	[Serializable]
	public class SiSConfigInEos2Info : SiSListItemInfoBase
	{
		public SiSRangeInfo m_AcquisitionMode;
		public bool? m_completeReconstruction;
	}
}
