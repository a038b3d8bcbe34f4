using System;
using Managed.interop;
using VelleVan.Consts;

namespace VelleVan
{
    public class SiCAPIMessageGUIShowFileDialog : SiCAPIMessageHandler<Consts.SiSFileDialogData>
    {
        #region Types

        public unsafe delegate void MsgProxy(SiCRTMessageGUIShowFileDialog* rMessage);

        #endregion

        #region Methods

        protected override unsafe Delegate CreateProxy()
        {
            return new MsgProxy(proxy);
        }
        
        protected virtual unsafe void proxy(SiCRTMessageGUIShowFileDialog* rMessage)
        {
            try
            {
                // Convert pointer. Fixes pointer to your SiCMessage object, which you have to fill with data.
                rMessage->ConvertTo((SiCRTMessageGUIShowFileDialog*)m_pMessage, rMessage);

                // Convert SiCMessage object to your .NET data object.
                Consts.SiSFileDialogData messageData = new Consts.SiSFileDialogData();
                SiSFileDialogData* dataPtr = rMessage->m_Data.Data();
                messageData = SiCapiSfsFileDialogTranslator.ConvertToManaged(dataPtr);
                IntPtr managedMsgPtr = new IntPtr(dataPtr);
                messageData.m_pData = managedMsgPtr;
            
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
