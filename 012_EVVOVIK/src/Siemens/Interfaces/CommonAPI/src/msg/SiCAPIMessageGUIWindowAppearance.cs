/*
 * Turns native window appearance messages into managed SiSMessageGUIWindowAppearanceData events
 * and accepts outgoing posts of that type. CreateProxy wraps proxy in a MsgProxy delegate. proxy
 * unmarshals against m_pMessage, converts the data through the Get, Forward and ToManaged calls,
 * and raises MessageArrived. Exceptions are sent to OnError.
 */
using System;

namespace VelleVan
{
    public class SiCAPIMessageGUIWindowAppearance : SiCAPIMessageHandler<Consts.SiSMessageGUIWindowAppearanceData>
    {
        public unsafe delegate void MsgProxy(SiCRTMessageGUIWindowAppearance* rMessage);

        public override void Post(object obj)
        {
            // The check uses an exact type match, so a derived type is rejected. A null obj throws
            // NullReferenceException at GetType before the check.
            if (obj.GetType() == typeof(Consts.SiSMessageGUIWindowAppearanceData))
            {
                Post((Consts.SiSMessageGUIWindowAppearanceData)obj);
            }
            else
            {
                // Any other type of payload ends here with ArgumentException.
                throw new ArgumentException();
            }
        }

        protected override unsafe Delegate CreateProxy()
        {
            return new MsgProxy(proxy);
        }

        protected virtual unsafe void proxy(SiCRTMessageGUIWindowAppearance* rMessage)
        {
            try
            {
                NativeModule.UnmarshalWindowAppearanceMessage((SiCRTMessageGUIWindowAppearance*)m_pMessage, rMessage);

                Consts.SiSMessageGUIWindowAppearanceData obj = NativeModule.ToManagedWindowAppearanceData(NativeModule.ForwardWindowAppearanceData(NativeModule.GetWindowAppearanceData(rMessage)));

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
