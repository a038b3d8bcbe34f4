/*
 * Serializable list item linking a restoration element ID and tooth number to a restoration type
 * and a design mode.
 */
using System;

namespace VelleVan.Consts
{
	[Serializable]
	public class SiSBridgeElementInfo : SiSListItemInfoBase
	{
		public EInterfaceRestorationType m_eRestorationType;
		public EInterfaceRestorationDesignMode m_eDesignMode;
		public string m_sRestorationElementID;
		public int m_nToothNumber;
	}
}
