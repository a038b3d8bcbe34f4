/*
 * Turns native portal order level-2 messages into SiSPortalComOrder events through a MsgProxy
 * delegate that CreateProxy binds to proxy.
 */
using System;
using VelleVan.Consts;

namespace VelleVan
{
    public class SiCAPIMessageGUIPortalOrderLevel2 : SiCAPIMessageHandler<VelleVan.Consts.SiSPortalComOrder>
    {

        public unsafe delegate void MsgProxy(SiCRTMessageGUIPortalOrderLevel2* rMessage);


        protected override unsafe Delegate CreateProxy()
        {
            return new MsgProxy(proxy);
        }

        protected virtual unsafe void proxy(SiCRTMessageGUIPortalOrderLevel2* rMessage)
        {
            try
            {
                // Module1.ocv gets m_pMessage and rMessage before the order is read, and a failure
                // here or in the conversion skips raise_MessageArrived and goes to OnError.
                Module1.ocv((SiCRTMessageGUIPortalOrderLevel2*)(void*)(IntPtr)m_pMessage, rMessage);
                

                VelleVan.Consts.SiSPortalComOrder val =
                Module1.iwk(
                Module1.ocu(
                Module1.ocw(rMessage)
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
