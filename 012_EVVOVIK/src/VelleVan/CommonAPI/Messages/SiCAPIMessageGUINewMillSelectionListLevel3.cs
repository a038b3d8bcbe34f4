/*
 * Receives native NewMill selection list level-3 messages and republishes them as managed
 * SiSMessageGUINewMillSelectionListData values. CreateProxy wraps proxy in a MsgProxy delegate,
 * and proxy passes m_pMessage and the incoming message to Module1.occ, converts the payload and
 * hands it to raise_MessageArrived. Any exception goes to debug output and OnError.
 */
using System;
using VelleVan.Consts;

namespace VelleVan
{
    public class SiCAPIMessageGUINewMillSelectionListLevel3 : SiCAPIMessageHandler<VelleVan.Consts.SiSMessageGUINewMillSelectionListData>
    {

        public unsafe delegate void MsgProxy(SiCRTMessageGUINewMillSelectionListLevel3* rMessage);


        protected override unsafe Delegate CreateProxy()
        {
            return new MsgProxy(proxy);
        }

        protected virtual unsafe void proxy(SiCRTMessageGUINewMillSelectionListLevel3* rMessage)
        {
            try
            {
                Module1.occ((SiCRTMessageGUINewMillSelectionListLevel3*)(void*)(IntPtr)m_pMessage, rMessage);
                

                // The nested calls run innermost first: ocd, then ocb, then imb.
                VelleVan.Consts.SiSMessageGUINewMillSelectionListData val =
                Module1.imb(
                Module1.ocb(
                Module1.ocd(rMessage)
                ));

                raise_MessageArrived(val);
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex);
                OnError(ex);
            }
        }
    }
}
