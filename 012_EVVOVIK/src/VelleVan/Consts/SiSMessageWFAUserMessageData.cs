/*
 * Serializable pair of message id and message box result; the parameterless constructor leaves the
 * id null and the result at its default.
 */
using System;

namespace VelleVan.Consts
{
    [Serializable]
    public class SiSMessageWFAUserMessageData
    {
        public String m_sMessageID;
        public EMessageBoxResult m_eResult;

        public SiSMessageWFAUserMessageData(String sMessageID, EMessageBoxResult eResult)
        {
            m_sMessageID = sMessageID;
            m_eResult = eResult;
        }

        public SiSMessageWFAUserMessageData()
        {

        }
    }
}
