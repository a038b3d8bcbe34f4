/*
 * Turns native portal date-time messages into managed SiSMessageGUIPortalDateTimeData events.
 * proxy, wrapped in a MsgProxy by CreateProxy, sets the message into m_pMessage and reads its
 * inner message. It then marshals that message and raises MessageArrived.
 */
#pragma warning disable 1591

using System;

#pragma warning restore 1591

namespace VelleVan
{
    using VelleVan.Consts;

    public class SiCAPIMessageGUIPortalDateTimeLevel2 : SiCAPIMessageHandler<SiSMessageGUIPortalDateTimeData>
    {
        public unsafe delegate void MsgProxy(SiCRTMessageGUIPortalDateTimeLevel2* rMessage);

        protected override unsafe Delegate CreateProxy() => new MsgProxy(proxy);

        protected virtual unsafe void proxy(SiCRTMessageGUIPortalDateTimeLevel2* rMessage)
        {
            try
            {
                native.SiCRTMessageGUIPortalDateTimeLevel2_set((SiCRTMessageGUIPortalDateTimeLevel2*)m_pMessage, rMessage);
                SiSMessageGUIPortalDateTimeData s;
                s = native.marshal_as_SiSMessageGUIPortalDateTimeData(native.SiCRTMessageGUIPortalDateTimeLevel2_get_msg(native.SiCRTMessageGUIPortalDateTimeLevel2_get_message(rMessage)));
                raise_MessageArrived(s);
            }
            catch (Exception ex)
            {
                // Errors go to debug output and to OnError instead of propagating out of proxy.
                System.Diagnostics.Debug.WriteLine(ex);
                OnError(ex);
            }
        }
    }
}
