using System;

namespace VelleVan
{
    /// <summary>
    /// Turns native user messages into managed SiSMessageGUIUserMessageData events. CreateProxy
    /// wraps proxy in a MsgProxy delegate. proxy unmarshals against m_pMessage, converts the data
    /// through the Get, Forward and ToManaged calls, and raises MessageArrived.
    /// </summary>
    public class SiCAPIMessageGUIUserMessage : SiCAPIMessageHandler<Consts.SiSMessageGUIUserMessageData>
    {
        public unsafe delegate void MsgProxy(SiCRTMessageGUIUserMessage* rMessage);

        protected override unsafe Delegate CreateProxy()
        {
            return new MsgProxy(proxy);
        }

        protected virtual unsafe void proxy(SiCRTMessageGUIUserMessage* rMessage)
        {
            try
            {
                NativeModule.UnmarshalUserMessage((SiCRTMessageGUIUserMessage*)m_pMessage, rMessage);

                Consts.SiSMessageGUIUserMessageData obj = NativeModule.ToManagedUserMessageData(NativeModule.ForwardUserMessageData(NativeModule.GetUserMessageData(rMessage)));

                raise_MessageArrived(obj);
            }
            catch (Exception exc)
            {
                // Failures are logged and passed to OnError so the callback does not throw.
                System.Diagnostics.Debug.WriteLine(exc);
                OnError(exc);
            }
        }
    }
}
