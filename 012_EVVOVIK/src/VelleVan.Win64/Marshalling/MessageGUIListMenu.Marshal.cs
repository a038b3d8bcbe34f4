/*
 * Turns native GUI list-menu messages into managed SiSMessageGUIListMenuData events. CreateProxy
 * wraps proxy in a MsgProxy delegate. For each incoming message, proxy sets it into m_pMessage,
 * reads the inner list-menu message, marshals it and raises MessageArrived. Post forwards only
 * objects whose runtime type is exactly SiSMessageGUIListMenuData.
 */
#pragma warning disable 1591

using System;

#pragma warning restore 1591

namespace VelleVan
{
    using VelleVan.Consts;

    public class SiCAPIMessageGUIListMenuLevel2 : SiCAPIMessageHandler<SiSMessageGUIListMenuData>
    {
        public unsafe delegate void MsgProxy(SiCRTMessageGUIListMenuLevel2* rMessage);

        public override void Post(object obj)
        {
            if (obj.GetType() == typeof(SiSMessageGUIListMenuData))
            {
                Post((SiSMessageGUIListMenuData)obj);
            }
            else
            {
                // Because the check compares exact runtime types, an instance of a subclass also
                // ends up here; a null obj fails earlier, inside GetType.
                throw new ArgumentException();
            }
        }

        protected override unsafe Delegate CreateProxy() => new MsgProxy(proxy);

        protected virtual unsafe void proxy(SiCRTMessageGUIListMenuLevel2* rMessage)
        {
            try
            {
                native.SiCRTMessageGUIListMenuLevel2_set((SiCRTMessageGUIListMenuLevel2*)m_pMessage, rMessage);
                SiSMessageGUIListMenuData m;
                m = native.marshal_as_SiSMessageGUIListMenuData(native.SiCRTMessageGUIListMenuLevel2_get_msg(native.SiCRTMessageGUIListMenuLevel2_get_rRTListMenuMessage(rMessage)));
                raise_MessageArrived(m);
            }
            catch (Exception ex)
            {
                // Failures are written to debug output and passed to OnError, so no exception
                // leaves proxy.
                System.Diagnostics.Debug.WriteLine(ex);
                OnError(ex);
            }
        }
    } // class SiCAPIMessageGUIListMenuLevel2

}
