/*
 * Handles an incoming native level-3 set-UI-value message: it is copied into m_pMessage, its data
 * is converted by SiCConvert and passed to raise_MessageArrived, and any failure goes to the debug
 * output and OnError.
 */
using System;

namespace VelleVan
{
    public partial class SiCAPIMessageGUISetUIValueLevel3
    {
        protected virtual unsafe void proxy(SiCRTMessageGUISetUIValueLevel3* rMessage)
        {
            try
            {
                // The copy comes first, so m_pMessage already holds the message even when the
                // conversion below throws.
                m_pMessage->Copy(rMessage);

                Consts.SiSSetUIValueMsgData obj = SiCConvert.ToSiSSetUIValueMsgData(rMessage->GetData());

                raise_MessageArrived(obj);
            }
            catch (Exception exc)
            {
                System.Diagnostics.Debug.WriteLine(exc);
                OnError(exc);
            }
        }
    }
}
