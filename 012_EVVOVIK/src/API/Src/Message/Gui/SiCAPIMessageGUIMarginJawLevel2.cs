/*
 * Carries SiSMessageGUIMarginJawData both ways. Post(object) checks outgoing payloads before the
 * typed Post is called. proxy converts incoming Level2 margin-jaw messages into that type for
 * raise_MessageArrived.
 */
using VelleVan.Consts;
using Managed.interop;
using System;
using System.Diagnostics;
using VelleVan.Conversion;

namespace VelleVan
{
    /// <summary>
    /// Implementation of SiCAPIMessageGUIMarginJawLevel2
    /// </summary>
    public partial class SiCAPIMessageGUIMarginJawLevel2 : SiCAPIMessageHandler<VelleVan.Consts.SiSMessageGUIMarginJawData>
    {
        /// <summary>
        /// The exact-type check also rejects subclasses. An instance derived from
        /// SiSMessageGUIMarginJawData throws ArgumentException even though the cast itself would
        /// succeed.
        /// </summary>
        public override void Post(object obj)
        {
            if (obj.GetType() == typeof(VelleVan.Consts.SiSMessageGUIMarginJawData))
            {
                this.Post((VelleVan.Consts.SiSMessageGUIMarginJawData)obj);
            }
            else
            {
                throw new System.ArgumentException();
            }
        }

        protected override unsafe System.Delegate CreateProxy()
        {
            return new MsgProxy(proxy);
        }

#pragma warning disable 1591
        public unsafe delegate void MsgProxy(SiCRTMessageGUIMarginJawLevel2 * rMessage);
#pragma warning restore 1591

        /// <summary>
        /// Calls RTFree_Message with m_pMessage and rMessage before converting the payload. Errors
        /// are logged to Debug output and handed to OnError.
        /// </summary>
        protected virtual unsafe void proxy(SiCRTMessageGUIMarginJawLevel2 * rMessage)
        {
            try
            {
                GcRTMallocer.RTFree_Message((SiCRTMessageGUIMarginJawLevel2*)m_pMessage, rMessage);
                VelleVan.Consts.SiSMessageGUIMarginJawData GCData = REGcMessageConverter.GcRTConvert(REGcMessageConverter.MsgAcc_GetElement(REGcMessageConverter.MsgAcc_GetPayloadPointer(rMessage)));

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
