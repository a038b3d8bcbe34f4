/*
 * Converts each incoming instruments-change message into managed
 * SiSMessageGUIInstrumentsChangeData and publishes it through raise_MessageArrived.
 */
using VelleVan.Consts;
using Managed.interop;
using System;
using System.Diagnostics;
using VelleVan.Conversion;

namespace VelleVan
{
    /// <summary>
    /// Implementation of SiCAPIMessageGUIInstrumentsChangeLevel3
    /// </summary>
    public class SiCAPIMessageGUIInstrumentsChangeLevel3 : SiCAPIMessageHandler<VelleVan.Consts.SiSMessageGUIInstrumentsChangeData>
    {
        protected override unsafe System.Delegate CreateProxy()
        {
            return new MsgProxy(proxy);
        }

#pragma warning disable 1591
        public unsafe delegate void MsgProxy(SiCRTMessageGUIInstrumentsChangeLevel3 * rMessage);
#pragma warning restore 1591

        /// <summary>
        /// Passes m_pMessage and rMessage to RTFree_Message before reading the payload. The payload
        /// pointer, element and GcRTConvert chain yields the managed data that is raised. Any
        /// exception is written to Debug output and forwarded to OnError, so none leaves this
        /// method.
        /// </summary>
        protected virtual unsafe void proxy(SiCRTMessageGUIInstrumentsChangeLevel3 * rMessage)
        {
            try
            {
                GcRTMallocer.RTFree_Message((SiCRTMessageGUIInstrumentsChangeLevel3*)m_pMessage, rMessage);
                VelleVan.Consts.SiSMessageGUIInstrumentsChangeData GCData = REGcMessageConverter.GcRTConvert(REGcMessageConverter.MsgAcc_GetElement(REGcMessageConverter.MsgAcc_GetPayloadPointer(rMessage)));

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
