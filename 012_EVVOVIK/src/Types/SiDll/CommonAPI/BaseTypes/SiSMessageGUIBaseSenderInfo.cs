/*
 * Serializable record of where a GUI message was sent from: message ID, method, file and line,
 * defaulting to 0, empty strings and -1.
 */
using System;

namespace VelleVan.Consts
{
    [Serializable]
    public class SiSMessageGUIBaseSenderInfo
    {
        public UInt32 uiSendingMsgID;
        public string sSendingMethod;
        public string sSendingFile;
        public Int32 iSendingLineNumber;

        public SiSMessageGUIBaseSenderInfo()
        {
            uiSendingMsgID = 0;
            sSendingMethod = sSendingFile = "";
            iSendingLineNumber = -1;
        }
    }
}
