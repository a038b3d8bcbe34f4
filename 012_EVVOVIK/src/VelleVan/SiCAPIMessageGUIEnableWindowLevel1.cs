/*
 * Turns native level-1 enable-window messages into SWorkflowMessageMapLevel1Data events through
 * proxy, which CreateProxy wraps in MsgProxy. GetElement reads the stored m_pMessage.
 */
using System;

namespace VelleVan
{
/// <summary>
/// SiCAPIMessageGUIEnableWindowLevel1 
/// </summary>
public class SiCAPIMessageGUIEnableWindowLevel1 : SiCAPIMessageHandler<Consts.SWorkflowMessageMapLevel1Data>
{
	unsafe public Consts.EWorkflowMessageMapLevel1 GetElement()
	{
		// The CRTMech getter returns a pointer. Its target is read as a 32-bit integer and cast to
		// EWorkflowMessageMapLevel1.
		return (Consts.EWorkflowMessageMapLevel1)(*(Int32*)CRTMech.SiCRTMessageGUIEnableWindowLevel1GetActionOrElement((SiCRTMessageGUIEnableWindowLevel1*)m_pMessage));
	}

	unsafe protected override System.Delegate CreateProxy()
	{
		return new MsgProxy(proxy);
	}
	unsafe protected virtual void proxy(SiCRTMessageGUIEnableWindowLevel1* rMessage)
	{
		try
		{
			// When GetDelegate() returns null, the message is neither copied into m_pMessage nor
			// converted, and nothing is raised.
			if (this.GetDelegate() != null)
			{
				CRTMech.SiCRTMessageGUIEnableWindowLevel1Copy((SiCRTMessageGUIEnableWindowLevel1*)this.m_pMessage, rMessage);
				// The same Int32 read as in GetElement, taken from the incoming rMessage, feeds
				// the conversion.
				Consts.SWorkflowMessageMapLevel1Data cData = SiCConvert.ToWorkflowMessageMapLevel1Data(
						*(Int32*)CRTMech.SiCRTMessageGUIEnableWindowLevel1GetActionOrElement(rMessage));
				this.raise_MessageArrived(cData);
			}
		}
		catch (Exception error)
		{
			System.Diagnostics.Debug.WriteLine(error);
			this.OnError(error);
		}
	}
	public unsafe delegate void MsgProxy(SiCRTMessageGUIEnableWindowLevel1* rMessage);
}

}
