/*
 * Serializable description of one restoration layer: its type and design mode, material company,
 * name and type, and current layer index. Both enums carry SiCIgnoreValue naming their Unknown
 * member.
 */
using System;

namespace VelleVan.Consts
{
	[Serializable]
	public class SiSLayerInfo : SiSListItemInfoBase
	{
		[SiCIgnoreValue(EInterfaceRestorationType.eIRT_RestorationUnknown)]
		public EInterfaceRestorationType m_eType;
		[SiCIgnoreValue(EInterfaceRestorationDesignMode.eIRDM_Unknown)]
		public EInterfaceRestorationDesignMode m_eDesignMode;
		public string m_sMaterialCompany;
		public string m_sMaterialName;
		public string m_sMaterialType;
		public int m_iCurrentLayer;
	}
}
