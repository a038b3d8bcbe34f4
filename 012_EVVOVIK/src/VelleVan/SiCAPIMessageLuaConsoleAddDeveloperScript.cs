using System;
using VelleVan;
using VelleVan.Consts;
using System.Diagnostics;

namespace VelleVan
{
    /// <summary>
    /// API - Handle messages for registration of lua scripts inside the IGUIServer.<br />
    /// Verarbeitet Nachrichten für das Registrieren von Lua Skripten im IGUIServer.
    /// </summary>
    public class SiCAPIMessageLuaConsoleAddDeveloperScript : SiCAPIMessageHandler<SiSMessageLuaConsoleAddDeveloperScriptData>
    {
        protected override unsafe Delegate CreateProxy()
        {
            return new MsgProxy(proxy);
        }

        #region Implementation
        
        /// <summary>
        /// wird bei einer eingehende Nachricht aufgerufen.<br />
        /// Eingehende Nachricht: siehe SiCAPIMessageLuaConsoleAddDeveloperScript.txt
        /// </summary>
        /// <param name="rMessage">Nachrichten Struktur (nicht für Erstellung verwendbar)</param>
        protected virtual unsafe void proxy(SiCRTMessageLuaConsoleAddDeveloperScript* rMessage)
        {
            // Failures are logged and handed to OnError. Nothing is rethrown to the delegate's
            // caller.
            try
            {
                // Copy received data.
                Module1.ohs((SiCRTMessageLuaConsoleAddDeveloperScript*)m_pMessage, rMessage);
                // Copy to managed value.
                Consts.SiSMessageLuaConsoleAddDeveloperScriptData messageData = new Consts.SiSMessageLuaConsoleAddDeveloperScriptData(); 
                // These assignments overwrite the "##ignore##" defaults from the constructor. A
                // null pointer from nqb yields a null string, not the marker.
                char* developerName = Module1.nqb((ATL.BlockHandle*)Module1.oho(Module1.oht(rMessage)));
                messageData.sDeveloperName = developerName == null ? null : new string(developerName);
                char* script = Module1.nqb((ATL.BlockHandle*)Module1.ohp(Module1.oht(rMessage)));
                messageData.sScript = script == null ? null : new string(script);
                // Tells receivers whether sScript is a file name or Lua source.
                messageData.bIsFileName = Module1.ohq(Module1.oht(rMessage));
                
                // Invoke managed event.
                raise_MessageArrived(messageData);
            }
            catch (Exception e)
            {
                Debug.WriteLine(e);
                OnError(e);
            }
        }

        public unsafe delegate void MsgProxy(SiCRTMessageLuaConsoleAddDeveloperScript* rMessage);

        #endregion
    }
}
