/*
 * Relays administration window-enable messages. proxy, wrapped in MsgProxy by CreateProxy, packs
 * the element and both flags into a new SiSWorkflowMessageLevel2AdministrationData and raises
 * MessageArrived. GetElement reads from m_pMessage, and Post forwards enum values.
 */
using System;
using System.Runtime.InteropServices;
using VelleVan.Consts;

namespace VelleVan
{
/// <summary>
/// SiCAPIMessageGUIEnableWindowAdministrationLevel2 
/// </summary>
public partial class SiCAPIMessageGUIEnableWindowAdministrationLevel2 : SiCAPIMessageHandler<Consts.SiSWorkflowMessageLevel2AdministrationData>
{
	public override void Post(Object obj)
	{
		// Post accepts only the element enum, not the data type the handler raises. Any other type
		// throws ArgumentException, and a null obj fails at GetType.
		if (obj.GetType() == typeof(Consts.EWorkflowMessageMapLevel2Administration)) this.Post((Consts.EWorkflowMessageMapLevel2Administration)obj);
		else throw new System.ArgumentException();
	}

	unsafe public Consts.EWorkflowMessageMapLevel2Administration GetElement()
	{
		// The element is read through CRTMech from the stored m_pMessage. proxy in this class
		// never writes m_pMessage.
		return (Consts.EWorkflowMessageMapLevel2Administration)CRTMech.SiCRTMessageGUIEnableWindowAdministrationLevel2GetElement(
				(SiCRTMessageGUIEnableWindowAdministrationLevel2*)m_pMessage);
	}

	protected override System.Delegate CreateProxy()
	{
		return new MsgProxy(proxy);
	}
	/// <summary>
	/// Each bool arrives as a single byte (UnmanagedType.U1), matching MsgProxy. A new data object
	/// is built on every call, so handlers never share one instance.
	/// </summary>
	unsafe protected virtual void proxy(EWorkflowMessageMapLevel2Administration eElement, [MarshalAs(UnmanagedType.U1)] bool bEnableWindow, [MarshalAs(UnmanagedType.U1)] bool bIsVisible)
	{
		try
		{
			Consts.SiSWorkflowMessageLevel2AdministrationData cData1 =
				new Consts.SiSWorkflowMessageLevel2AdministrationData();
			cData1.bEnableWindow = bEnableWindow;
			cData1.bIsVisible = bIsVisible;
			cData1.eElement = (Consts.EWorkflowMessageMapLevel2Administration)eElement;
			this.raise_MessageArrived(cData1);
		}
		catch (Exception error)
		{
			System.Diagnostics.Debug.WriteLine(error);
			this.OnError(error);
		}
	}
	public delegate void MsgProxy(EWorkflowMessageMapLevel2Administration eElement, [MarshalAs(UnmanagedType.U1)] bool bEnableWindow, [MarshalAs(UnmanagedType.U1)] bool bIsVisible);
}

}
