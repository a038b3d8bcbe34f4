using System;
using System.Linq;
using System.Diagnostics;

using VelleVan.Consts;

namespace VelleVan
{
  public class SiCAPIMessageGUICountdown : SiCAPIMessageHandler<Consts.SiSMessageGUICountdownData>
  {
    /// <summary>
    /// Callback signature; proxy below must match it exactly.
    /// </summary>
    public unsafe delegate void MsgProxy(SiCRTMessageGUICountdown* rMessage);

    protected override unsafe Delegate CreateProxy()
    {
      return new MsgProxy(proxy);
    }

    // callback from RT - data processing
    // the RT pointer is passed in the rMessage argument
    protected unsafe virtual void proxy(SiCRTMessageGUICountdown* rMessage)
    {
      try
      {
        // the RT message is copied into the handler's own message buffer
        Module1.npu((SiCRTMessageGUICountdown*)m_pMessage, rMessage);

        // The data is read from rMessage, not from the copy just stored in m_pMessage.
        SiSMessageGUICountdownData* data = Module1.npt(Module1.npv(rMessage));
        Consts.SiSMessageGUICountdownData rMsg = new Consts.SiSMessageGUICountdownData();
        // The empty instance built above is replaced by the converted value.
        rMsg = Module1.hlk(data);
        // Subscribers run inside the try, so their exceptions also end in OnError.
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
