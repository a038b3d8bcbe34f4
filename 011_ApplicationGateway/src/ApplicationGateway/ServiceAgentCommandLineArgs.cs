/*
 * Connects the filter to a ServiceGateway channel that carries CDtoCommandLineArgs messages, with
 * this class as the agent name type.
 */
namespace ApplicationGateway
{
    using Dto;

    public class ServiceAgentCommandLineArgs : PInvoke.PInvokeFilter
    {
        public ServiceAgentCommandLineArgs()
            : base(new ApplicationGatewayChannel(typeof(CDtoCommandLineArgs), typeof(ServiceAgentCommandLineArgs)))
        {
        }
    }
}
