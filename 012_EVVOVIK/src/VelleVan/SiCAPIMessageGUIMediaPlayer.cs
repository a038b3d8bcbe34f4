/*
 * Handles a native GUI media player message: CreateProxy wraps the proxy method in a MsgProxy
 * delegate that takes a pointer to the native message. The proxy copies that message into the
 * handler's own native message buffer, converts the copy to a managed SiSMessageGUIMediaPlayerData
 * through SharpToATL.ConvertToPtr and raises MessageArrived with it.
 */
using Managed.interop;
using VelleVan.Consts;
using System;
using System.Diagnostics;

namespace VelleVan
{
    public class SiCAPIMessageGUIMediaPlayer : SiCAPIMessageHandler<SiSMessageGUIMediaPlayerData>
    {
        public unsafe delegate void MsgProxy(SiCRTMessageGUIMediaPlayer* rMessage);

        protected override unsafe Delegate CreateProxy()
        {
            return new MsgProxy(proxy);
        }

        protected virtual unsafe void proxy(SiCRTMessageGUIMediaPlayer* rMessage)
        {
            try
            {
                SiCRTMessageGUIMediaPlayer* pMessage = (SiCRTMessageGUIMediaPlayer*)m_pMessage;
                SiCRTMessageGUIMediaPlayer.Copy(pMessage, rMessage);

                SiSMessageGUIMediaPlayerData ClrGUIMediaPlayerData = new SiSMessageGUIMediaPlayerData();
                ClrGUIMediaPlayerData = SiSMessageGUIMediaPlayerData.TO_CLI(*SharpToATL.ConvertToPtr(pMessage, ResCxx.Instance.SiSMessageGUIMediaPlayerData)); 
                raise_MessageArrived(ClrGUIMediaPlayerData);
            }
            catch (Exception e)
            {
                Debug.WriteLine(e);
                OnError(e);
            }
        }
    }
}
