/*
 * Turns native activate-subsystem GUI messages into managed SiSActivateSubsystemLevel1Data events.
 * CreateProxy wraps proxy in a MsgProxy delegate, and proxy copies each message into m_pMessage,
 * converts its subsystem info and raises MessageArrived.
 */
using System;

namespace VelleVan
{
/// <summary>
/// SiCAPIMessageGUIActivateSubsystemLevel1 
/// </summary>
public class SiCAPIMessageGUIActivateSubsystemLevel1 : SiCAPIMessageHandler<Consts.SiSActivateSubsystemLevel1Data>
{
	unsafe protected override System.Delegate CreateProxy()
	{
		return new MsgProxy(this.proxy);
	}
	unsafe protected virtual void proxy(SiCRTMessageGUIActivateSubsystemLevel1* rMessage)
	{
		// Any exception is written to the debug output and handed to OnError, so none propagates
		// out of the callback.
		try
		{
			CRTMech.SiCRTMessageGUIActivateSubsystemLevel1Copy((SiCRTMessageGUIActivateSubsystemLevel1*)this.m_pMessage, rMessage);
			Consts.SiSActivateSubsystemLevel1Data cData = SiCConvert.ToSiSActivateSubsystemLevel1Data(CRTMech.SiCRTMessageGUIActivateSubsystemLevel1GetSubsystemInfo(rMessage));
			this.raise_MessageArrived(cData);
		}
		catch (Exception error)
		{
			System.Diagnostics.Debug.WriteLine(error);
			this.OnError(error);
		}
	}
	public unsafe delegate void MsgProxy(SiCRTMessageGUIActivateSubsystemLevel1* rMessage);

}

}
