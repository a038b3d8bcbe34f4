/*
 * Relays mill window-enable messages. proxy, wrapped in MsgProxy by CreateProxy, copies the
 * element and flag into a new SiSWorkflowMessageLevel2MillData and raises MessageArrived.
 * GetElement reads from m_pMessage, and Post forwards enum values.
 */
using System;
using System.Runtime.InteropServices;
using VelleVan.Consts;

namespace VelleVan
{
/// <summary>
/// SiCAPIMessageGUIEnableWindowCAMLevel2 
/// </summary>
public partial class SiCAPIMessageGUIEnableWindowCAMLevel2 : SiCAPIMessageHandler<Consts.SiSWorkflowMessageLevel2MillData>
{
	public override void Post(Object obj)
	{
		// Post accepts only an exact EWorkflowMessageMapLevel2Mill. Other types throw
		// ArgumentException, and a null obj fails at GetType.
		if (obj.GetType() == typeof(Consts.EWorkflowMessageMapLevel2Mill)) this.Post((Consts.EWorkflowMessageMapLevel2Mill)obj);
		else throw new System.ArgumentException();
	}

	unsafe public Consts.EWorkflowMessageMapLevel2Mill GetElement()
	{
		// GetElement reads the element through CRTMech from the stored m_pMessage, which proxy
		// here does not update.
		return (Consts.EWorkflowMessageMapLevel2Mill)CRTMech.SiCRTMessageGUIEnableWindowCAMLevel2GetElement(
				(SiCRTMessageGUIEnableWindowCAMLevel2*)m_pMessage);
	}

	protected override System.Delegate CreateProxy()
	{
		return new MsgProxy(this.proxy);
	}
	/// <summary>
	/// bEnableWindow is marshalled as one byte (U1), matching MsgProxy. Errors are logged and
	/// passed to OnError instead of escaping the callback.
	/// </summary>
	unsafe protected virtual void proxy(EWorkflowMessageMapLevel2Mill eElement, [MarshalAs(UnmanagedType.U1)] bool bEnableWindow)
	{
		try
		{
			Consts.SiSWorkflowMessageLevel2MillData cData1 =
				new Consts.SiSWorkflowMessageLevel2MillData();
			cData1.eElement = (Consts.EWorkflowMessageMapLevel2Mill)eElement;
			cData1.bEnableWindow = bEnableWindow;
			this.raise_MessageArrived(cData1);
		}
		catch (Exception error)
		{
			System.Diagnostics.Debug.WriteLine(error);
			this.OnError(error);
		}
	}
	public delegate void MsgProxy(EWorkflowMessageMapLevel2Mill eElement, [MarshalAs(UnmanagedType.U1)] bool bEnableWindow);
}

}
