/*
 * Handles a native WFA shortcut action message: CreateProxy wraps the proxy method in a MsgProxy
 * delegate that takes a pointer to the native message. The proxy copies that message into the
 * handler's own native message buffer, converts the copy to SiSMessageWFAShortcutActionData
 * through SharpToATL.ConvertToPtr and raises MessageArrived with it.
 */
using Managed.interop;
using System;
using System.Diagnostics;
using VelleVan.Consts;

namespace VelleVan
{
    public class SiCAPIMessageWFAShortcutAction : SiCAPIMessageHandler<SiSMessageWFAShortcutActionData>
    {
        public unsafe delegate void MsgProxy(SiCRTMessageWFAShortcutAction* rMessage);
        /// <summary>
        /// Signature for a receiver of the converted managed data.
        /// </summary>
        public delegate void MsgDelegate(SiSMessageWFAShortcutActionData rData);

        protected override unsafe Delegate CreateProxy()
        {
            return new MsgProxy(proxy);
        }

        protected virtual unsafe void proxy(SiCRTMessageWFAShortcutAction* rMessage)
        {
            try
            {
                SiCRTMessageWFAShortcutAction* pMessage = (SiCRTMessageWFAShortcutAction*)m_pMessage;

                SiCRTMessageWFAShortcutAction.Copy(pMessage, rMessage);

                SiSMessageWFAShortcutActionData data = new SiSMessageWFAShortcutActionData();
                data = SiSMessageWFAShortcutActionData.TO_CLI(*SharpToATL.ConvertToPtr(pMessage, ResCxx.Instance.SiSMessageWFAShortcutActionData));

                raise_MessageArrived(data);
            }
            catch (Exception e)
            {
                Debug.WriteLine(e);
                OnError(e);
            }
        }
    }

}
