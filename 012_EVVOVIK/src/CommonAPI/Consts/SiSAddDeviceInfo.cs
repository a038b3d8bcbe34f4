/*
 * Serializable data for adding a device. SiSAddDeviceInfo offers the choices: interfaces, COM
 * ports and baud rates as list items, plus a network host and port with validity flags.
 * SiSAddDeviceInfoResponse carries back the single chosen values.
 */
using System;
using System.Collections.Generic;

namespace VelleVan.Consts
{
	[Serializable]
	public class SiSInterfaceDescItem : SiSListItemInfoBase
	{
		public SiEInterfaces m_eInterface;
	};

	[Serializable]
	public class SiSComPortDescItem : SiSListItemInfoBase
	{
		public string m_sComPort;
	};

	[Serializable]
	public class SiSBaudRateDescItem : SiSListItemInfoBase
	{
		public uint m_uiBaudRate;
	};

	[Serializable]
	public class SiSAddDeviceInfo : SiSListItemInfoBase
	{
		public List<SiSInterfaceDescItem> m_InterfacesList;
		public List<SiSComPortDescItem> m_ComPortsList;
		public List<SiSBaudRateDescItem> m_BaudRatesList;
		public string m_sNetworkHost;
		public uint m_uiNetworkPort;
		public bool m_bNetworkHostValid;
		public bool m_bNetworkPortValid;

		/// <summary>
		/// Starts with port 0 and both validity flags false, so host and port count as invalid
		/// until set. The three lists stay null.
		/// </summary>
		public SiSAddDeviceInfo()
		{
			m_uiNetworkPort = 0;
			m_bNetworkHostValid = false;
			m_bNetworkPortValid = false;
		}
	}

	[Serializable]
	public class SiSAddDeviceInfoResponse
	{
		public SiEInterfaces m_eInterface;
		public string m_sSerialPort;
		public uint m_uiSerialBaudrate;
		public string m_sNetworkHost;
		public uint m_uiNetworkPort;

		/// <summary>
		/// Every field starts at a sentinel: eI_Ignore for the interface, the marker string for
		/// both text fields, and 0 for baud rate and port.
		/// </summary>
		public SiSAddDeviceInfoResponse()
		{
			m_eInterface = SiEInterfaces.eI_Ignore;
			string ignore = "##ignore##";	// this value is ignored

			m_sSerialPort = ignore;
			m_uiSerialBaudrate = 0;
			m_sNetworkHost = ignore;
			m_uiNetworkPort = 0;
		}
	};
}
