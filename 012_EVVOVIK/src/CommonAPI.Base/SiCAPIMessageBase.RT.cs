using System;

namespace VelleVan
{
    public abstract partial class SiCAPIMessageBase
    {
        /// <summary>
        /// Asynchronously post the message held in m_pMessage to the RT
        /// </summary>
        public virtual unsafe void Post()
        {
            SiCRTMessageBus.Post(SiCRTMessageBus.NameOf(GetType()), m_pMessage);
        }

        /// <summary>
        /// Synchronously send the message held in m_pMessage to the RT
        /// </summary>
        public virtual unsafe void Send()
        {
            SiCRTMessageBus.Send(SiCRTMessageBus.NameOf(GetType()), m_pMessage);
        }

        /// <summary>
        /// Unregisters a handler's callbacks from the RT and releases the RT message
        /// </summary>
        protected virtual unsafe void InternalDispose()
        {
            (this as SiCAPIMessageHandlerBase)?.UnregisterAll();
            SiCRTMessageBus.DeleteMessage(m_pMessage);
            m_pMessage = (SiCRTMessageBase*)0;
        }
    }
}
