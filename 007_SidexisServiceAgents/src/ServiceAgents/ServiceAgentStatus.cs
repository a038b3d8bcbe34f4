/*
 * Registers a handler on the CDtoStatus channel; the handler sends no reply to any message and
 * keeps no state.
 */
using Dto;
using PInvoke;

namespace ServiceAgents
{
  public class ServiceAgentStatus : PInvokeFilter
  {

    #region Methods

    public ServiceAgentStatus()
      : base(new ServiceAgentChannel(typeof(CDtoStatus), typeof(ServiceAgentStatus)))
    {
      Register(OnMessageGetReceived);
    }

    private void OnMessageGetReceived(object sender, HandlerEventArgs e)
    {
    }

    #endregion

  }
}
