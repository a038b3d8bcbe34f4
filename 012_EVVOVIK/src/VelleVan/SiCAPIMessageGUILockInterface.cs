using System;
using VelleVan;
using VelleVan.Consts;
using System.Diagnostics;

namespace VelleVan
{
    /// <summary>
    /// API - Handle messages for showing/hiding/moving the application window.<br />
    /// Verarbeitet Nachrichten für das Anzeigen/Verstecken/Verschieben des UI.
    /// </summary>
    public class SiCAPIMessageGUILockInterface : SiCAPIMessageHandler<Consts.SiSLockInterfaceData>
    {
        protected override unsafe Delegate CreateProxy()
        {
            return new MsgProxy(proxy);
        }

        #region Implementation
        
        /// <summary>
        /// wird bei einer eingehende Nachricht aufgerufen.<br />
        /// Eingehende Nachricht: siehe SiCAPIMessageGUILockInterface.txt
        /// </summary>
        /// <param name="rMessage">Nachrichten Struktur (nicht für Erstellung verwendbar)</param>
        protected unsafe virtual void proxy(SiCRTMessageGUILockInterface* rMessage)
        {
            // Exceptions are logged and passed to OnError instead of escaping to whoever invokes
            // the proxy delegate.
            try
            {
                // Copy received data.
                Module1.ogs((SiCRTMessageGUILockInterface*)m_pMessage, rMessage);
                // Copy to managed value.
                Consts.SiSLockInterfaceData messageData = new Consts.SiSLockInterfaceData(); 
                // The instance built just above is discarded. What gets raised is mvn's result,
                // read from rMessage.
                messageData = Module1.mvn(Module1.ogq(Module1.ogt(rMessage)));
                
                // Invoke managed event.
                raise_MessageArrived(messageData);
            }
            catch (Exception e)
            {
                Debug.WriteLine(e);
                OnError(e);
            }
        }

        protected unsafe delegate void MsgProxy(SiCRTMessageGUILockInterface* rMessage);

        #endregion
    }
}
