/*
 * Turns native magazine-input messages into managed SiSDMUMagazineType events. CreateProxy binds
 * proxy to a MsgProxy delegate. proxy sets the incoming message into m_pMessage, marshals its
 * magazine part and raises MessageArrived. Post accepts only objects of exactly the
 * SiSDMUMagazineType type.
 */
using System;

namespace VelleVan
{
    using VelleVan.Consts;

    public class SiCAPIMessageGUIShowMagazinInputLevel3 : SiCAPIMessageHandler<SiSDMUMagazineType>
    {
        public unsafe delegate void MsgProxy(SiCRTMessageGUIShowMagazinInputLevel3* rMessage);

        public override void Post(object obj)
        {
            if(obj.GetType() == typeof(SiSDMUMagazineType))
            {
                Post((SiSDMUMagazineType)obj);
            }
            else
            {
                // A subclass instance also lands here, because the check compares exact runtime
                // types.
                throw new ArgumentException();
            }
        }

        protected override unsafe Delegate CreateProxy() => new MsgProxy(proxy);

        protected virtual unsafe void proxy(SiCRTMessageGUIShowMagazinInputLevel3* rMessage)
        {
            try
            {
               native.SiCRTMessageGUIShowMagazinInputLevel3_set((SiCRTMessageGUIShowMagazinInputLevel3*)m_pMessage, rMessage);
               SiSDMUMagazineType d;
               d = native.marshal_as_SiSDMUMagazineType(native.SiCRTMessageGUIShowMagazinInputLevel3_get_msg(native.SiCRTMessageGUIShowMagazinInputLevel3_get_rTRMessageGUIShowMagazinInput(rMessage)));
               raise_MessageArrived(d);
            }
            catch (Exception ex)
            {
                // Errors are logged to debug output and handed to OnError instead of leaving
                // proxy.
                System.Diagnostics.Debug.WriteLine(ex);
                OnError(ex);
            } 
        }
    } // class SiCAPIMessageGUIShowMagazinInputLevel3
}
