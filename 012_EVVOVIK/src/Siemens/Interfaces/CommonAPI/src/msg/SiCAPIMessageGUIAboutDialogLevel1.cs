/*
 * Turns native about-dialog messages into managed SiSMessageGUIAboutDialogData events. CreateProxy
 * wraps proxy in a MsgProxy delegate. proxy passes m_pMessage and the incoming message to the
 * native unmarshal call, converts the data through the Get, Forward and ToManaged calls, and
 * raises MessageArrived with the result.
 */
using System;

namespace VelleVan
{
    public class SiCAPIMessageGUIAboutDialogLevel1 : SiCAPIMessageHandler<Consts.SiSMessageGUIAboutDialogData>
    {
        public unsafe delegate void MsgProxy(SiCRTMessageGUIAboutDialogLevel1* rMessage);

        protected override unsafe Delegate CreateProxy()
        {
            return new MsgProxy(proxy);
        }

        protected virtual unsafe void proxy(SiCRTMessageGUIAboutDialogLevel1* rMessage)
        {
            try
            {
                NativeModule.UnmarshalAboutDialogMessage((SiCRTMessageGUIAboutDialogLevel1*)m_pMessage, rMessage);

                Consts.SiSMessageGUIAboutDialogData obj = NativeModule.ToManagedAboutDialogData(NativeModule.ForwardAboutDialogData(NativeModule.GetAboutDialogData(rMessage)));

                raise_MessageArrived(obj);
            }
            catch (Exception exc)
            {
                // Errors are written to debug output and passed to OnError instead of escaping the
                // callback.
                System.Diagnostics.Debug.WriteLine(exc);
                OnError(exc);
            }
        }
    }
}
