/*
 * Turns each incoming device-change message into managed SiSDeviceChangeData and publishes it
 * through raise_MessageArrived. The delegate from CreateProxy is bound to the virtual proxy, so an
 * override in a derived class is what runs.
 */
using VelleVan.Consts;
using Managed.interop;
using System;
using System.Diagnostics;
using VelleVan.Conversion;

namespace VelleVan
{
    /// <summary>
    /// Implementation of SiCAPIMessageGUIDeviceChange
    /// </summary>
    public class SiCAPIMessageGUIDeviceChange : SiCAPIMessageHandler<VelleVan.Consts.SiSDeviceChangeData>
    {
        protected override unsafe System.Delegate CreateProxy()
        {
            return new MsgProxy(proxy);
        }

#pragma warning disable 1591
        public unsafe delegate void MsgProxy(SiCRTMessageGUIDeviceChange * rMessage);
#pragma warning restore 1591

        /// <summary>
        /// RTFree_Message is called with m_pMessage and rMessage before conversion. The value from
        /// GcRTConvert replaces the newly constructed instance. Failures go to Debug output and
        /// OnError instead of propagating to the caller.
        /// </summary>
        protected virtual unsafe void proxy(SiCRTMessageGUIDeviceChange * rMessage)
        {
            try
            {
                GcRTMallocer.RTFree_Message((SiCRTMessageGUIDeviceChange*)m_pMessage, rMessage);
                VelleVan.Consts.SiSDeviceChangeData GCData = new VelleVan.Consts.SiSDeviceChangeData();
                GCData = REGcMessageConverter.GcRTConvert(REGcMessageConverter.MsgAcc_GetElement(REGcMessageConverter.MsgAcc_GetPayloadPointer(rMessage)));

                raise_MessageArrived(GCData);
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex);
                OnError(ex);
            }
        }
    }
}
