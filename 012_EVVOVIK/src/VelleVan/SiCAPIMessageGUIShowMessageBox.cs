using System;
using VelleVan;
using VelleVan.Consts;
using System.Diagnostics;

namespace VelleVan
{
    /// <summary>
    /// API - Handle messages for show a message box.<br />
    /// Verarbeitet Nachrichten für das Anzeigen einer Meldung in einer Messagebox. 
    /// </summary>
    public class SiCAPIMessageGUIShowMessageBox : SiCAPIMessageHandler<Consts.SiSMessageBoxData>
    {
        protected override unsafe Delegate CreateProxy()
        {
            return new MsgProxy(proxy);
        }

        #region Implementation
        
        /// <summary>
        /// wird bei einer eingehende Nachricht aufgerufen.<br />
        /// Eingehende Nachricht: siehe SiCAPIMessageGUIShowMessageBox.txt
        /// </summary>
        /// <param name="rMessage">Nachrichten Struktur (nicht für Erstellung verwendbar)</param>
        protected virtual unsafe void proxy(SiCRTMessageGUIShowMessageBox* rMessage)
        {
            // Failures are logged and sent to OnError, so no exception leaves the callback.
            try
            {
                Module1.ohi((SiCRTMessageGUIShowMessageBox*)m_pMessage, rMessage);
                Consts.SiSMessageBoxData messageBoxData;
                SiSMessageBoxData* ptr = Module1.ohg(Module1.ohj(rMessage));
                messageBoxData = new Consts.SiSMessageBoxData();
                messageBoxData = Module1.hsn(ptr);
                // pData must be set after hsn's result is assigned, because that assignment
                // replaces the whole value. It carries the native pointer ptr alongside the
                // managed copy.
                messageBoxData.pData = new IntPtr(ptr);
                raise_MessageArrived(messageBoxData);
            }
            catch (Exception e)
            {
                Debug.WriteLine(e);
                OnError(e);
            }
        }

        public unsafe delegate void MsgProxy(SiCRTMessageGUIShowMessageBox* rMessage);

        #endregion
    }
}
