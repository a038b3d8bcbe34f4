/*
 * Serializable configuration item with machine and machine-property lists, a separate
 * SiEGenericMachinesCommand for each list, and an integer command ID.
 */
using System;
using System.Collections.Generic;

namespace VelleVan.Consts
{
	[Serializable]
	public class SiSConfigGenericMachinesInfo : SiSListItemInfoBase
	{
		public string m_sDescription;
		public List<SiSMachineInfo> m_Machines;
		public List<SiSMachinePropertyInfo> m_MachineProperties;

		public SiEGenericMachinesCommand m_eMachineCommand;
		public SiEGenericMachinesCommand m_eMachinePropertyCommand;

		public int m_CommandID;
	}
}
