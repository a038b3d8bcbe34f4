/*
 * Turns native portal control level-2 messages into SiSMessageGUIPortalControlData events. The
 * MsgProxy delegate from CreateProxy points at proxy, which calls Module1.ocn with m_pMessage and
 * the message, then converts and raises the data. Exceptions are logged with Debug.WriteLine and
 * passed to OnError rather than thrown.
 */
using System;
using VelleVan.Consts;

namespace VelleVan
{
    public class SiCAPIMessageGUIPortalControlLevel2 : SiCAPIMessageHandler<VelleVan.Consts.SiSMessageGUIPortalControlData>
    {

        public unsafe delegate void MsgProxy(SiCRTMessageGUIPortalControlLevel2* rMessage);


        protected override unsafe Delegate CreateProxy()
        {
            return new MsgProxy(proxy);
        }

        protected virtual unsafe void proxy(SiCRTMessageGUIPortalControlLevel2* rMessage)
        {
            try
            {
                Module1.ocn((SiCRTMessageGUIPortalControlLevel2*)(void*)(IntPtr)m_pMessage, rMessage);
                

                VelleVan.Consts.SiSMessageGUIPortalControlData val =
                Module1.ivg(
                Module1.ocm(
                Module1.oco(rMessage)
                ));

                raise_MessageArrived(val);
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex);
                OnError(ex);
            }
        }
    }
}
