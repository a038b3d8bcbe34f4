/*
 * Serializable list item giving a multiblock adapter position and the state of its item.
 */
using System;

namespace VelleVan.Consts
{
	[Serializable]
	public class SiSMultiblockAdapterItemInfo : SiSListItemInfoBase
	{
		public SiEMultiBlockAdapterPosition m_eItemPos;
		public SiEMultiBlockAdapterItemState m_eItemState;
	}
}
