using System;
using System.Linq;
using System.Diagnostics;

using VelleVan.Consts;

namespace VelleVan
{
  /// <summary>
  /// Handles the Level2 message, whose payload is delivered as progress bar data.
  /// </summary>
  public class SiCAPIMessageGUICrystalLayerLevel2 : SiCAPIMessageHandler<Consts.SiSMessageGUICrystalLayerProgressBarData>
  {
    public unsafe delegate void MsgProxy(SiCRTMessageGUICrystalLayerLevel2* rMessage);

    protected override unsafe Delegate CreateProxy()
    {
      return new MsgProxy(proxy);
    }

    // callback from RT - data processing
    // the RT pointer is passed in the rMessage argument
    protected unsafe virtual void proxy(SiCRTMessageGUICrystalLayerLevel2* rMessage)
    {
      try
      {
        // the RT message is copied into the handler's own message buffer
        Module1.nqd((SiCRTMessageGUICrystalLayerLevel2*)m_pMessage, rMessage);

        // The data pointer is taken from the incoming rMessage, not from the copy in m_pMessage.
        SiSMessageGUICrystalLayerProgressBarData* data = Module1.nqc(Module1.nqe(rMessage));
        Consts.SiSMessageGUICrystalLayerProgressBarData rMsg = new Consts.SiSMessageGUICrystalLayerProgressBarData();
        // This overwrites the instance created just above.
        rMsg = Module1.hlp(data);
        // Handler exceptions are caught below as well, so none reach the native caller.
        raise_MessageArrived(rMsg);
      }
      catch (Exception ex)
      {
        Debug.WriteLine(ex);
        // execptions may not come out of this callback to the C++ caller code (CLR coutside SEH - it would not work)
        OnError(ex);
      }
    }
  }
}
