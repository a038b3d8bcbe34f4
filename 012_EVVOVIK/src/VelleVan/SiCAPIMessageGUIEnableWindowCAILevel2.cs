/*
 * Relays acquisition window-enable messages. proxy, wrapped in MsgProxy by CreateProxy, copies the
 * element and flag into a new SiSWorkflowMessageLevel2AcquisitionData and raises MessageArrived.
 * GetElement reads from m_pMessage, and Post forwards enum values.
 */
using System;
using System.Runtime.InteropServices;
using VelleVan.Consts;

namespace VelleVan
{
/// <summary>
/// SiCAPIMessageGUIEnableWindowCAILevel2 
/// </summary>
public partial class SiCAPIMessageGUIEnableWindowCAILevel2 : SiCAPIMessageHandler<Consts.SiSWorkflowMessageLevel2AcquisitionData>
{
	public override void Post(Object obj)
	{
		// Post accepts only an exact EWorkflowMessageMapLevel2Acquisition. Other types throw
		// ArgumentException, and a null obj fails at GetType.
		if (obj.GetType() == typeof(Consts.EWorkflowMessageMapLevel2Acquisition)) this.Post((Consts.EWorkflowMessageMapLevel2Acquisition)obj);
		else throw new System.ArgumentException();
	}

	unsafe public Consts.EWorkflowMessageMapLevel2Acquisition GetElement()
	{
		// GetElement reads the element through CRTMech from the stored m_pMessage, not from the
		// last proxy call.
		return (Consts.EWorkflowMessageMapLevel2Acquisition)CRTMech.SiCRTMessageGUIEnableWindowCAILevel2GetElement(
				(SiCRTMessageGUIEnableWindowCAILevel2*)m_pMessage);
	}

	protected override System.Delegate CreateProxy()
	{
		return new MsgProxy(this.proxy);
	}
	/// <summary>
	/// bEnableWindow is marshalled as one byte (U1), as MsgProxy declares. Errors are logged and
	/// passed to OnError instead of escaping the callback.
	/// </summary>
	unsafe protected virtual void proxy(EWorkflowMessageMapLevel2Acquisition eElement, [MarshalAs(UnmanagedType.U1)] bool bEnableWindow)
	{
		try
		{
			Consts.SiSWorkflowMessageLevel2AcquisitionData cData1 =
				new Consts.SiSWorkflowMessageLevel2AcquisitionData();
			cData1.eElement = (Consts.EWorkflowMessageMapLevel2Acquisition)eElement;
			cData1.bEnableWindow = bEnableWindow;
			this.raise_MessageArrived(cData1);
		}
		catch (Exception error)
		{
			System.Diagnostics.Debug.WriteLine(error);
			this.OnError(error);
		}
	}
	public delegate void MsgProxy(EWorkflowMessageMapLevel2Acquisition eElement, [MarshalAs(UnmanagedType.U1)] bool bEnableWindow);
}

}
