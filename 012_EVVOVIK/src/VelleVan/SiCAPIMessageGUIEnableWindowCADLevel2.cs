/*
 * Relays CAD window-enable messages. proxy, wrapped in MsgProxy by CreateProxy, copies the element
 * and flag into a new SiSWorkflowMessageLevel2CADData and raises MessageArrived. GetElement reads
 * from m_pMessage, and Post forwards enum values.
 */
using System;
using System.Runtime.InteropServices;
using VelleVan.Consts;

namespace VelleVan
{
/// <summary>
/// SiCAPIMessageGUIEnableWindowCADLevel2 
/// </summary>
public partial class SiCAPIMessageGUIEnableWindowCADLevel2 : SiCAPIMessageHandler<Consts.SiSWorkflowMessageLevel2CADData>
{
	public override void Post(Object obj)
	{
		// Post accepts only an exact EWorkflowMessageMapCAD. Other types throw ArgumentException,
		// and a null obj fails at GetType.
		if (obj.GetType() == typeof(Consts.EWorkflowMessageMapCAD)) this.Post((Consts.EWorkflowMessageMapCAD)obj);
		else throw new System.ArgumentException();
	}

	unsafe public Consts.EWorkflowMessageMapCAD GetElement()
	{
		return (Consts.EWorkflowMessageMapCAD)CRTMech.SiCRTMessageGUIEnableWindowCADLevel2GetElement(
				(SiCRTMessageGUIEnableWindowCADLevel2*)m_pMessage);
	}

	protected override System.Delegate CreateProxy()
	{
		return new MsgProxy(proxy);
	}
	/// <summary>
	/// bEnableWindow is marshalled as one byte (U1), as MsgProxy declares. Errors are logged and
	/// passed to OnError instead of escaping the callback.
	/// </summary>
	unsafe protected virtual void proxy(EWorkflowMessageMapCAD eElement, [MarshalAs(UnmanagedType.U1)] bool bEnableWindow)
	{
		try
		{
			Consts.SiSWorkflowMessageLevel2CADData cData1 =
				new Consts.SiSWorkflowMessageLevel2CADData();
			cData1.bEnableWindow = bEnableWindow;
			cData1.eElement = (Consts.EWorkflowMessageMapCAD)eElement;
			this.raise_MessageArrived(cData1);
		}
		catch (Exception error)
		{
			System.Diagnostics.Debug.WriteLine(error);
			this.OnError(error);
		}
	}
	public delegate void MsgProxy(EWorkflowMessageMapCAD eElement, [MarshalAs(UnmanagedType.U1)] bool bEnableWindow);
}

}
