/*
 * Turns native portal-configuration messages into managed SiSPortalComConfiguration events. proxy,
 * wrapped in a MsgProxy by CreateProxy, sets the message into m_pMessage and reads its config
 * part. It then converts that part with FromNativeComConfiguration and raises MessageArrived.
 */
#pragma warning disable 1591

using System;

#pragma warning restore 1591

namespace VelleVan
{
    using VelleVan.Consts;

    public class SiCAPIMessageGUIPortalConfigurationLevel2 : SiCAPIMessageHandler<SiSPortalComConfiguration>
    {
        public unsafe delegate void MsgProxy(SiCRTMessageGUIPortalConfigurationLevel2* rMessage);

        protected override unsafe Delegate CreateProxy() => new MsgProxy(proxy);

        protected virtual unsafe void proxy(SiCRTMessageGUIPortalConfigurationLevel2* rMessage)
        {
            try
            {
                native.SiCRTMessageGUIPortalConfigurationLevel2_set((SiCRTMessageGUIPortalConfigurationLevel2*)m_pMessage, rMessage);
                SiSPortalComConfiguration g;
                g = native.FromNativeComConfiguration(native.SiCRTMessageGUIPortalConfigurationLevel2_get_msg(native.SiCRTMessageGUIPortalConfigurationLevel2_get_config(rMessage)));
                raise_MessageArrived(g);
            }
            catch (Exception ex)
            {
                // Errors go to debug output and to OnError instead of propagating out of proxy.
                System.Diagnostics.Debug.WriteLine(ex);
                OnError(ex);
            }
        }
    }
}
