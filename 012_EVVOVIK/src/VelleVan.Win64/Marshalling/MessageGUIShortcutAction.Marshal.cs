/*
 * Turns native shortcut-action messages into managed SiSMessageGUIShortcutActionData events.
 * proxy, wrapped in a MsgProxy by CreateProxy, sets the message into m_pMessage and reads the
 * inner shortcut-action message. It then marshals that message and raises MessageArrived.
 */
#pragma warning disable 1591

using System;

#pragma warning restore 1591

namespace VelleVan
{
    using VelleVan.Consts;

    public class SiCAPIMessageGUIShortcutAction : SiCAPIMessageHandler<SiSMessageGUIShortcutActionData>
    {
        public unsafe delegate void MsgProxy(SiCRTMessageGUIShortcutAction* rMessage);

        protected override unsafe Delegate CreateProxy() => new MsgProxy(proxy);

        protected virtual unsafe void proxy(SiCRTMessageGUIShortcutAction* rMessage)
        {
            try
            {
                native.SiCRTMessageGUIShortcutAction_set((SiCRTMessageGUIShortcutAction*)m_pMessage, rMessage);
                SiSMessageGUIShortcutActionData s = new SiSMessageGUIShortcutActionData ();
                s = native.marshal_as_SiSMessageGUIShortcutActionData(native.SiCRTMessageGUIShortcutAction_get_msg(native.SiCRTMessageGUIShortcutAction_get_rRTListShortcutActionMessage(rMessage)));
                raise_MessageArrived(s);
            }
            catch (Exception ex)
            {
                // Errors go to debug output and to OnError, so proxy itself never throws.
                System.Diagnostics.Debug.WriteLine(ex);
                OnError(ex);
            }
        }
    }
}
