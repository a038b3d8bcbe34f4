/*
 * Turns native acquire-device-status messages into SiSAcqDeviceInfo events. CreateProxy wraps
 * proxy in MsgProxy, and proxy copies each message into m_pMessage, converts its device info and
 * raises MessageArrived. Post forwards typed values.
 */
using System;

namespace VelleVan
{
/// <summary>
/// SiCAPIMessageGUICAIAcquireDeviceStatusLevel2 
/// </summary>
public partial class SiCAPIMessageGUICAIAcquireDeviceStatusLevel2 : SiCAPIMessageHandler<Consts.SiSAcqDeviceInfo>
{
	public override void Post(Object obj)
	{
		// The check is an exact type match, so any other type throws ArgumentException. A null obj
		// throws NullReferenceException from GetType before the check is made.
		if (obj.GetType() == typeof(Consts.SiSAcqDeviceInfo)) this.Post((Consts.SiSAcqDeviceInfo)obj);
		else throw new System.ArgumentException();
	}

	unsafe protected override System.Delegate CreateProxy()
	{
		return new MsgProxy(this.proxy);
	}
	unsafe protected virtual void proxy(SiCRTMessageGUICAIAcquireDeviceStatusLevel2* rMessage)
	{
		try
		{
			// The copy into m_pMessage runs before conversion, so the stored message already
			// matches the event being raised.
			CRTMech.SiCRTMessageGUICAIAcquireDeviceStatusLevel2Copy(
					(SiCRTMessageGUICAIAcquireDeviceStatusLevel2*)this.m_pMessage, rMessage
					);
			Consts.SiSAcqDeviceInfo cData = SiCConvert.ToSiSAcqDeviceInfo(
					CRTMech.SiCRTMessageGUICAIAcquireDeviceStatusLevel2GetDeviceInfo(rMessage)
					);
			this.raise_MessageArrived(cData);
		}
		catch (Exception error)
		{
			System.Diagnostics.Debug.WriteLine(error);
			this.OnError(error);
		}
	}
	public unsafe delegate void MsgProxy(SiCRTMessageGUICAIAcquireDeviceStatusLevel2* rMessage);
}

}
