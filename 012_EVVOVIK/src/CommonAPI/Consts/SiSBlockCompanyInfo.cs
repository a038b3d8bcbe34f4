/*
 * Serializable list item for a block company: its name, ID, image ID and nullable checkbox state.
 */
using System;

namespace VelleVan.Consts
{
	[Serializable]
	public class SiSBlockCompanyInfo : SiSListItemInfoBase
	{
		public string m_Name;
		public uint m_uiID;
		public string m_ImageID;
		public bool? m_tsShowCheckbox;
		public bool? m_tsIsChecked;
	}
}
