/*
 * Connects a PInvokeChannel to the native ServiceAgentProxies.dll. The base class is given the DTO
 * type and the agent-name type. The two overrides pass each bind and message call unchanged to the
 * matching Cdecl export, with every string marshaled as a UTF-16 pointer.
 */
using System.Runtime.InteropServices;
using PInvoke;

namespace ServiceAgents
{
    #region internal class ServiceAgentChannel

    internal class ServiceAgentChannel : PInvokeChannel
    {
        #region fields

        const string ServiceGateway = "ServiceAgentProxies.dll";

        #endregion

        #region dll externals

        /// <summary>
        /// Native code keeps only a function pointer to pfn, so the delegate must stay referenced
        /// on the managed side for as long as native code may call it.
        /// </summary>
        [DllImport(ServiceGateway, CallingConvention = CallingConvention.Cdecl)]
        static extern bool Bind([MarshalAs(UnmanagedType.LPWStr)] string serviceAgentName, PInvokeChannelDelegate pfn);

        [DllImport(ServiceGateway, CallingConvention = CallingConvention.Cdecl)]
        static extern bool InvokeMessage([MarshalAs(UnmanagedType.LPWStr)] string serviceAgentName, [MarshalAs(UnmanagedType.LPWStr)] string type, [MarshalAs(UnmanagedType.LPWStr)] string message);

        #endregion

        #region constructors

        public ServiceAgentChannel(System.Type dtoType, System.Type agentNameType)
            : base(dtoType, agentNameType)
        {
        }

        #endregion

        #region overriden methods

        public override bool PInvokeChannelBind(string serviceAgentName, PInvokeChannelDelegate pfn)
        {
            return Bind(serviceAgentName, pfn);
        }

        public override bool PInvokeChannelMessage(string serviceAgentName, string type, string message)
        {
            return InvokeMessage(serviceAgentName, type, message);
        }
        #endregion
    }

    #endregion
}
