/*
 * Supplies the native callback for set-UI-value messages: CreateProxy wraps proxy in a MsgProxy
 * delegate.
 */
using System;

namespace VelleVan
{
    public partial class SiCAPIMessageGUISetUIValueLevel3 : SiCAPIMessageHandler<Consts.SiSSetUIValueMsgData>
    {
        public unsafe delegate void MsgProxy(SiCRTMessageGUISetUIValueLevel3* rMessage);

        protected override unsafe Delegate CreateProxy()
        {
            return new MsgProxy(proxy);
        }
    }
}
