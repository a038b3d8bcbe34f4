/*
 * Serializable list item naming a block color by ID, group ID and name.
 */
using System;

namespace VelleVan.Consts
{
	[Serializable]
	public class SiSBlockColorInfo : SiSListItemInfoBase
	{
		public uint m_uiBlockColorID;
		public uint m_uiBlockColorGroupID;
		public string m_sBlockColorName;
	}
}
