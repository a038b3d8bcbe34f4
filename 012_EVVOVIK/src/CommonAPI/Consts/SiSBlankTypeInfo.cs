/*
 * Serializable list item pairing a blank type with a tooth number.
 */
using System;

namespace VelleVan.Consts
{
	[Serializable]
	public class SiSBlankTypeInfo : SiSListItemInfoBase
	{
		public EBlankType eBlankType;
		public int m_nToothNumber;
	}
}
