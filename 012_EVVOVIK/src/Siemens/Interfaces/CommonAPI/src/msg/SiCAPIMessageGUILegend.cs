/*
 * Turns native legend messages into managed SiSMessageGUILegendData events. CreateProxy hands out
 * a MsgProxy bound to proxy. proxy unmarshals against m_pMessage, converts the data through the
 * Get, Forward and ToManaged calls, and raises MessageArrived.
 */
using System;

namespace VelleVan
{
    public class SiCAPIMessageGUILegend : SiCAPIMessageHandler<Consts.SiSMessageGUILegendData>
    {
        public unsafe delegate void MsgProxy(SiCRTMessageGUILegend* rMessage);

        protected override unsafe Delegate CreateProxy()
        {
            return new MsgProxy(proxy);
        }

        protected virtual unsafe void proxy(SiCRTMessageGUILegend* rMessage)
        {
            try
            {
                NativeModule.UnmarshalLegendMessage((SiCRTMessageGUILegend*)m_pMessage, rMessage);

                Consts.SiSMessageGUILegendData obj = NativeModule.ToManagedLegendData(NativeModule.ForwardLegendData(NativeModule.GetLegendData(rMessage)));

                raise_MessageArrived(obj);
            }
            catch (Exception exc)
            {
                // Any exception is logged and sent to OnError, so it does not leave the callback.
                System.Diagnostics.Debug.WriteLine(exc);
                OnError(exc);
            }
        }
    }
}
