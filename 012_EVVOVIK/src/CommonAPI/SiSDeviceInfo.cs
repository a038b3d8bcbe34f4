/*
 * Serializable device list item: serial number; name, interface and IP as text; type, status and
 * status-icon enums; info text; and axis and angle counts. The three enums carry SiCIgnoreValue
 * naming their Ignore member.
 */
using System;

namespace VelleVan.Consts
{
	[Serializable]
    public class SiSDeviceInfo: SiSListItemInfoBase
	{
		public uint uiSerialNumber;
		public string sName;
		public string sInterface;
		public string sDeviceIP;
		[SiCIgnoreValue(SiEDeviceType.eDT_Ignore)]
		public SiEDeviceType eDeviceType;
		[SiCIgnoreValue(SiEDeviceStatusIcon.eDSI_Ignore)]
		public SiEDeviceStatusIcon eStatusIcon;
		[SiCIgnoreValue(SiEDeviceStatus.eDS_Ignore)]
		public SiEDeviceStatus eStatus;
		public string sInfoText;
		public uint uiAxes;
		public uint uiAdditionalAngles;
	}
}
