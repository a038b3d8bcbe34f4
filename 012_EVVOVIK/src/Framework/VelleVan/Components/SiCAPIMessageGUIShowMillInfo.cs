using System;
using VelleVan.Consts;

namespace VelleVan
{
    public class SiCAPIMessageGUIShowMillInfo : SiCAPIMessageHandler<Consts.SiSMessageGUIShowMillInfo>
    {
        #region Types

        public unsafe delegate void MsgProxy(SiCRTMessageGUIShowMillInfo* rMessage);

        #endregion

        #region Methods

        public override void Post(object obj)
        {
            if (obj.GetType() == typeof(Consts.SiSMessageGUIShowMillInfo))
            {
                Post((Consts.SiSMessageGUIShowMillInfo)obj);
            }
            else
            {
                throw new ArgumentException();
            }
        }

        protected override unsafe Delegate CreateProxy()
        {
            return new MsgProxy(proxy);
        }
        
        protected virtual unsafe void proxy(SiCRTMessageGUIShowMillInfo* rMessage)
        {
            try
            {
                // Convert pointer. Fixes pointer to your SiCMessage object, which you have to fill with data.
                rMessage->ConvertTo((SiCRTMessageGUIShowMillInfo*)m_pMessage, rMessage);

                // Convert SiCMessage object to your .NET data object.
                Consts.SiSMessageGUIShowMillInfo messageData =
                    SiCapiMsgGuiShowMillInfoTranslator.ConvertToManaged(rMessage->ConvertTo<SiSMessageGUIShowMillInfo>());
                
                // Raise event
                raise_MessageArrived(messageData);
            }
            catch (Exception ex)
            {
#if(DEBUG) 
                System.Diagnostics.Debug.WriteLine(ex);
#endif
                OnError(ex);
            }
        }

        #endregion
    }
}
