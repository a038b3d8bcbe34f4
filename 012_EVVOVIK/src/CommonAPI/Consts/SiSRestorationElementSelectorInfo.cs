/*
 * Serializable selector entry for one restoration element. It holds element, bridge and blank IDs,
 * tooth numbers, dock-bar and bur status, material, milling device, and per-layer data as a list
 * of SiSLayerInfo. Most value-type fields carry SiCIgnoreValue, which names either zero or an
 * Ignore or Unknown member. m_iCurrentLayer, m_eItemPos and the strings carry no such attribute.
 */
using System;
using System.Collections.Generic;

namespace VelleVan.Consts
{
	[Serializable]
	public class SiSRestorationElementSelectorInfo : SiSListItemInfoBase
	{
		public string m_sRestorationElementID;

		public string m_sBridgeID;

		/// <summary>
		/// Zero is the SiCIgnoreValue for both tooth numbers and the serial number, which matches
		/// an int or uint left at its default.
		/// </summary>
		[SiCIgnoreValue(0)]
		public int m_nToothNumber;

		[SiCIgnoreValue(0)]
		public int m_nLastBridgeToothNumber;

		[SiCIgnoreValue(SiEExtendedDockBarTransformation.eEDBT_Ignore)]
		public SiEExtendedDockBarTransformation m_eExtendedDockBarTransformation;

		[SiCIgnoreValue(SiEDockBarElementStatus.eDBES_Ignore)]
		public SiEDockBarElementStatus m_eElementStatus;

		[SiCIgnoreValue(SiEToothBurStatus.eTBS_Ignore)]
		public SiEToothBurStatus m_eToothBurStatus;

        [SiCIgnoreValue(SiERestorationElementLayer.eREL_Ignore)]
        public SiERestorationElementLayer m_eElementLayer;

		[SiCIgnoreValue(EInterfaceRestorationType.eIRT_RestorationUnknown)]
		public EInterfaceRestorationType m_eType;

		[SiCIgnoreValue(EInterfaceRestorationDesignMode.eIRDM_Unknown)]
		public EInterfaceRestorationDesignMode m_eDesignMode;

		[SiCIgnoreValue(0)]
		public uint m_uiMillingDeviceSerialNumber;

		/// <summary>
		/// These nullable flags stay null unless set, so null stays distinct from false.
		/// </summary>
		public bool? m_isBridgeSelected;

		public bool? m_isLocked;

		public bool? m_isDenied;

		public string m_sMaterialCompany;
		public string m_sMaterialName;
		public string m_sMaterialType;

		[SiCIgnoreValue(SiERestorationMode.eRM_Ignore)]
		public SiERestorationMode m_eRestorationMode;

		public bool? m_isMultilayer;

		public string m_sBlankID;

		public int m_iCurrentLayer;
		/// <summary>
		/// m_layers stays null until assigned. m_iCurrentLayer is a plain int beside it, and no
		/// code here ties it to the list's count.
		/// </summary>
		public List<SiSLayerInfo> m_layers;

		public string m_sMillingDeviceName;

		public SiEMultiBlockAdapterPosition m_eItemPos;

		[SiCIgnoreValue(EBlankType.eBLT_BlankUnknown)]
		public EBlankType m_eBlankType;
	};
}
