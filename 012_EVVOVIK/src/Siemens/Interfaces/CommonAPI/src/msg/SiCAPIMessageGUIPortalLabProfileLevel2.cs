/*
 * Turns native portal lab profile messages into managed SiSMessageGUIPortalLabProfileData.
 * CreateProxy returns a MsgProxy bound to proxy. proxy unmarshals against m_pMessage, converts the
 * data through the Get, Forward and ToManaged calls, then invokes the delegate from GetDelegate
 * directly. A null delegate throws inside the try and so reaches OnError.
 */
using System;

namespace VelleVan
{
    public class SiCAPIMessageGUIPortalLabProfileLevel2 : SiCAPIMessageHandler<Consts.SiSMessageGUIPortalLabProfileData>
    {
        public unsafe delegate void MsgProxy(SiCRTMessageGUIPortalLabProfileLevel2* rMessage);

        protected override unsafe Delegate CreateProxy()
        {
            return new MsgProxy(proxy);
        }

        protected virtual unsafe void proxy(SiCRTMessageGUIPortalLabProfileLevel2* rMessage)
        {
            try
            {
                NativeModule.UnmarshalPortalLabProfileMessage((SiCRTMessageGUIPortalLabProfileLevel2*)m_pMessage, rMessage);
                Consts.SiSMessageGUIPortalLabProfileData obj = NativeModule.ToManagedPortalLabProfileData(NativeModule.ForwardPortalLabProfileData(NativeModule.GetPortalLabProfileData(rMessage)));
                ((MsgDelegate)GetDelegate()).Invoke(obj);
            }
            catch (Exception exc)
            {
                // The exception is logged and passed to OnError rather than thrown back to the
                // caller.
                System.Diagnostics.Debug.WriteLine(exc);
                OnError(exc);
            }
        }
    }
}
