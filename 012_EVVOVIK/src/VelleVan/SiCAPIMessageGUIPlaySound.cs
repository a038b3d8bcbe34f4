using System;
using VelleVan;
using VelleVan.Consts;
using System.Diagnostics;

namespace VelleVan
{
    /// <summary>
    /// API - Handle messages for playing a .Wav filepath on server side.<br />
    /// Verarbeitet Nachrichten für Abspielen einer .Wav Datei in der Server Anwendung.
    /// </summary>
    public class SiCAPIMessageGUIPlaySound : SiCAPIMessageHandler<Consts.SiSSoundData>
    {
        protected override unsafe Delegate CreateProxy()
        {
            return new MsgProxy(proxy);
        }

        #region Implementation
        
        /// <summary>
        /// wird bei einer eingehende Nachricht aufgerufen.<br />
        /// Eingehende Nachricht: siehe SiCAPIMessageGUIPlaySound.txt
        /// </summary>
        /// <param name="rMessage">Nachrichten Struktur (nicht für Erstellung verwendbar)</param>
        protected unsafe virtual void proxy(SiCRTMessageGUIPlaySound* rMessage)
        {
            // Exceptions are logged and passed to OnError instead of escaping to whoever invokes
            // the proxy delegate.
            try
            {
                // Copy received data.
                Module1.oha((SiCRTMessageGUIPlaySound*)m_pMessage, rMessage);
                
                // Create a managed structure from computed data.
                Consts.SiSSoundData data = new Consts.SiSSoundData();
                // The instance built just above is discarded. What gets raised is mvo's result,
                // read from rMessage.
                data = Module1.mvo(Module1.ogy(Module1.ohb(rMessage)));

                // Raise a event for managed side.
                raise_MessageArrived(data);
            }
            catch (Exception e)
            {
                Debug.WriteLine(e);
                OnError(e);
            }
        }

        public unsafe delegate void MsgProxy(SiCRTMessageGUIPlaySound* rMessage);

        #endregion
    }
}
