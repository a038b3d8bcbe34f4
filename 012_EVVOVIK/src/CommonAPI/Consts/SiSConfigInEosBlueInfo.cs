/*
 * Serializable configuration item with a description and acquisition mode, plus the chosen COM
 * port and baud rate next to lists of the available ports and rates.
 */
using System;
using System.Collections.Generic;

namespace VelleVan.Consts
{
	[Serializable]
	public class SiSConfigInEosBlueInfo : SiSListItemInfoBase
	{
		public string m_sDescription;

		public SiSRangeInfo m_AcquisitionMode;

		public string m_sCOMPort; 
		public uint m_uBaudrate;

		public List<string> m_aCOMPortList;
		public List<uint> m_aBaudrateList;
	}

}
