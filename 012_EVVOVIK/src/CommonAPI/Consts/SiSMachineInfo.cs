/*
 * Serializable list item for one machine: its ID, header, description, and nullable edit and
 * renaming flags.
 */
using System;

namespace VelleVan.Consts
{
	[Serializable]
	public class SiSMachineInfo : SiSListItemInfoBase
	{
		public int m_MachineID;	
		public string m_sHeader;
		public string m_sDescription;
		public bool? m_bIsEditable;

		public bool? m_bIsUnderRenaming;
	}
}
