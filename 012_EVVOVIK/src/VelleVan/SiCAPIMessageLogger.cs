/*
 * Defines the payload for message log entries and a static logger that exposes an enable flag and
 * an event carrying that payload. SiCAPIMessageLogData bundles the source object, the message
 * object, the log text and optional sender details. Its three constructors differ in what they
 * set: the three-argument form leaves SenderInfo null, the four-argument form sets it, and the
 * parameterless form sets LogMessage to an empty string and everything else to null.
 */
namespace VelleVan
{
    using System;
    using VelleVan;
    using System.Security.Cryptography;
    using VelleVan.Consts;
    

    public class SiCAPIMessageLogData
    {
        public object SourceObject;
        public object Message;
        public string LogMessage;
        public SiSMessageGUIBaseSenderInfo SenderInfo;

        public SiCAPIMessageLogData(object sourceObject, object message, string logMessage)
        {
            SourceObject = sourceObject;
            Message = message;
            LogMessage = logMessage;
        }

        public SiCAPIMessageLogData(object sourceObject, object message, string logMessage, SiSMessageGUIBaseSenderInfo senderInfo)
        {
            SourceObject = sourceObject;
            Message = message;
            LogMessage = logMessage;
            SenderInfo = senderInfo;
        }

        public SiCAPIMessageLogData()
        {
            SourceObject = null;
            Message = null;
            LogMessage = "";
            SenderInfo = null;
        }
    }

    public static class SiCAPIMessageLogger
    {
        /// <summary>
        /// Static, so one flag is shared by the whole process; it starts as false.
        /// </summary>
        public static bool IsMessageLoggingEnabled = false;
        public static event EventHandler<SiCAPIMessageLogData> SiCAPILogMessageAvailable;
        static private void RaiseSiCAPILogMessageAvailable(Object source, SiCAPIMessageLogData e)
        {
            EventHandler<SiCAPIMessageLogData> handler = SiCAPILogMessageAvailable;
            if (handler != null)
            {
                handler(source, e);
            }
        }
       
        public static void Log(SiCAPIMessageLogData logData)
        {
        }
       
    
    }
}
