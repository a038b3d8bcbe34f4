/*
 * Turns native Lua console output messages into SiSMessageLuaConsoleOutputData events. proxy reads
 * the output text through SiCMarshal.ToString plus the clear flag, then raises MessageArrived.
 */
using System;

namespace VelleVan
{
public class SiCAPIMessageLuaConsoleOutput : SiCAPIMessageHandler<Consts.SiSMessageLuaConsoleOutputData>
{
	unsafe protected override System.Delegate CreateProxy()
	{
		return new MsgProxy(this.proxy);
	}
	unsafe protected virtual void proxy(SiCRTMessageLuaConsoleOutput* rMessage)
	{
		try
		{
			var sData = new Consts.SiSMessageLuaConsoleOutputData();
			sData.sTextOutput = SiCMarshal.ToString(CRTMech.SiCRTMessageLuaConsoleOutputGetStringOutput(rMessage));
			// The flag comes straight from rMessage. Unlike other handlers, this proxy does not
			// copy the message into m_pMessage.
			sData.bClearFirst = CRTMech.SiCRTMessageLuaConsoleOutputGetIfClearOutput(rMessage) ? true : false;
			this.raise_MessageArrived(sData);
		}
		catch (Exception error)
		{
			System.Diagnostics.Debug.WriteLine(error);
			this.OnError(error);
		}
	}
	public unsafe delegate void MsgProxy(SiCRTMessageLuaConsoleOutput* rMessage);
}

}
