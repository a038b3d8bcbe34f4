/*
 * Serializable machine property with its list choices. SiSMachinePropertyInfo holds a control type
 * and dialog type, a range, input text, a dialog filter and a list of
 * SiSMachinePropertyListItemInfo entries. m_ListItemID holds a single list-item ID alongside that
 * list.
 */
using System;
using System.Collections.Generic;

namespace VelleVan.Consts
{
	[Serializable]
	public class SiSMachinePropertyListItemInfo : SiSListItemInfoBase
	{
		public int m_MachinePropertyListItemID;
		public string m_sHeader;
		public string m_sDescription;
	}

	[Serializable]
	public class SiSMachinePropertyInfo : SiSListItemInfoBase
	{
		public int m_MachinePropertyID;	
		public string m_sHeader;
		public string m_sDescription;

		public SiSRangeInfo m_rangeInfo;
		public string m_sInputText;
		public string m_sDialogFilter;

		public SiEMachineControlType m_eControlType;
		public SiEMachinePropertyDialogType m_eDialogType;
		public List<SiSMachinePropertyListItemInfo> m_ListItems;

		public int m_ListItemID;
	}
}
