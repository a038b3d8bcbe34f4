using System;
using VelleVan.Consts;

namespace VelleVan
{
    public class SiCAPIMessageGUISelectionListLevel2 : SiCAPIMessageHandler<Consts.SiSMessageGUISelectionListData>
    {
        #region Types

        public unsafe delegate void MsgProxy(SiCRTMessageGUISelectionListLevel2* rMessage);
        
        #endregion

        #region Methods

        public override void Post(object obj)
        {
            if (obj.GetType() == typeof(Consts.SiSMessageGUISelectionListData))
            {
                Post((Consts.SiSMessageGUISelectionListData)obj);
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
        
        protected virtual unsafe void proxy(SiCRTMessageGUISelectionListLevel2* rMessage)
        {
            try
            {
                // Convert pointer. Fixes pointer to your SiCMessage object, which you have to fill with data.
                rMessage->ConvertTo((SiCRTMessageGUISelectionListLevel2*)m_pMessage, rMessage);

                // Convert SiCMessage object to your .NET data object.
                Consts.SiSMessageGUISelectionListData messageData = 
                    SiCapiMsgGuiSelectionListLevel2Translator.ConvertToManaged(
                        XMessage.Content(
                        rMessage->ConvertTo<SiSMessageGUISelectionListData>()));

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
