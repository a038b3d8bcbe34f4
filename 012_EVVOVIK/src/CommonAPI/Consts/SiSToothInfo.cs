/*
 * Serializable list item for one tooth: its number, state and two nullable capability flags.
 */
using System;

namespace VelleVan.Consts
{
	[Serializable]
    public class SiSToothInfo : SiSListItemInfoBase
	{
		public uint m_uiToothNo;
		public SiEToothState m_eToothState;

		public bool? m_canBiogenRef;

		public bool? m_canContralateralCopy;
	}
}
