/*
 * Turns native show-patient-details messages into SiSPatient events. proxy, wrapped in MsgProxy by
 * CreateProxy, copies each message into m_pMessage, converts its patient info and raises
 * MessageArrived. Post forwards typed SiSPatient values.
 */
using System;

namespace VelleVan
{
/// <summary>
/// SiCAPIMessageGUIPatientShowDetailsLevel2 
/// </summary>
public partial class SiCAPIMessageGUIPatientShowDetailsLevel2 : SiCAPIMessageHandler<Consts.SiSPatient>
{
	public override void Post(Object obj)
	{
		// The check is an exact type match, so any other type throws ArgumentException. A null obj
		// throws NullReferenceException from GetType first.
		if (obj.GetType() == typeof(Consts.SiSPatient)) this.Post((Consts.SiSPatient)obj);
		else throw new System.ArgumentException();
	}

	unsafe protected override System.Delegate CreateProxy()
	{
		return new MsgProxy(this.proxy);
	}
	unsafe protected virtual void proxy(SiCRTMessageGUIPatientShowDetailsLevel2* rMessage)
	{
		try
		{
			// Copying into m_pMessage happens before conversion, so the stored message is current
			// when handlers run.
			CRTMech.SiCRTMessageGUIPatientShowDetailsLevel2Copy(
					(SiCRTMessageGUIPatientShowDetailsLevel2*)this.m_pMessage, rMessage);
			Consts.SiSPatient cData = SiCConvert.ToSiSPatient(
					CRTMech.SiCRTMessageGUIPatientShowDetailsLevel2GetPatientInfo(rMessage)
					);
			this.raise_MessageArrived(cData);
		}
		catch (Exception error)
		{
			System.Diagnostics.Debug.WriteLine(error);
			this.OnError(error);
		}
	}
	public unsafe delegate void MsgProxy(SiCRTMessageGUIPatientShowDetailsLevel2* rMessage);
}

}
