/*
 * Turns native stack-detail messages into managed SiSStackOrderInfo events. proxy sets the message
 * into m_pMessage, reads its model, marshals it and raises MessageArrived. Post only forwards
 * objects whose runtime type is exactly SiSStackOrderInfo to the typed Post overload.
 */
#pragma warning disable 1591

using System;

#pragma warning restore 1591

namespace VelleVan
{
    using VelleVan.Consts;

    public class SiCAPIMessageGUIStackShowDetailsLevel2 : SiCAPIMessageHandler<SiSStackOrderInfo>
    {
        public unsafe delegate void MsgProxy(SiCRTMessageGUIStackShowDetailsLevel2* rMessage);

        public override void Post(object obj)
        {
            // This is an exact type comparison, so an instance of a class derived from
            // SiSStackOrderInfo is rejected with ArgumentException, and a null obj throws from
            // GetType.
            if (obj.GetType() == typeof(SiSStackOrderInfo))
            {
                Post((SiSStackOrderInfo)obj);
            }
            else
            {
                throw new ArgumentException();
            }
        }

        protected override unsafe Delegate CreateProxy() => new MsgProxy(proxy);

        protected virtual unsafe void proxy(SiCRTMessageGUIStackShowDetailsLevel2* rMessage)
        {
            try
            {
                native.SiCRTMessageGUIStackShowDetailsLevel2_set((SiCRTMessageGUIStackShowDetailsLevel2*)m_pMessage, rMessage);
                SiSStackOrderInfo u;
                u = native.marshal_as_SiSStackOrderInfo(native.SiCRTMessageGUIStackShowDetailsLevel2_get_msg(native.SiCRTMessageGUIStackShowDetailsLevel2_get_model(rMessage)));
                raise_MessageArrived(u);
            }
            catch (Exception ex)
            {
                // Errors are logged to debug output and passed to OnError rather than thrown out
                // of proxy.
                System.Diagnostics.Debug.WriteLine(ex);
                OnError(ex);
            }
        }
    } // class SiCAPIMessageGUIStackShowDetailsLevel2
}
