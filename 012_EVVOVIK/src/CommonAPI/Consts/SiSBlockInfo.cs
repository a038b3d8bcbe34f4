/*
 * Serializable list item for one block: its ID and name, company and material names, an attribute
 * integer, image ID, status icon, and nullable display flags.
 */
using System;

namespace VelleVan.Consts
{
	[Serializable]
	public class SiSBlockInfo : SiSListItemInfoBase
	{
		public int nID;
		public string sName;
		public string sBlockCompanyName;
		public string sBlockMaterialName;
		public int nAttrs;
		public bool? tsShowCheckbox;
		public bool? tsIsChecked;
		public string sImageID;
		public bool? m_isRonde;
		public SiEBlockStatusIcon eStatusIcon;
		public bool? m_isCompactViewItem;
	}
}
