/*
 * Forwards the channel's bind and send operations unchanged to native functions in
 * ServiceGateway.dll, using the cdecl calling convention and passing strings as null-terminated
 * UTF-16.
 */
namespace ApplicationGateway
{
    using System;
    using System.Runtime.InteropServices;

    using PInvoke;

    internal class ApplicationGatewayChannel : PInvokeChannel
    {
        private const string ServiceGateway = "ServiceGateway.dll";

        /// <summary>
        /// The delegate reaches native code as a function pointer, which stays valid only while the
        /// managed delegate object is kept reachable.
        /// </summary>
        [DllImport(ServiceGateway, CallingConvention = CallingConvention.Cdecl)]
        private static extern bool Bind([MarshalAs(UnmanagedType.LPWStr)] string serviceAgentName, PInvokeChannelDelegate pfn);

        /// <summary>
        /// The bool result uses default marshaling, so it is read from a 4-byte native BOOL where
        /// any nonzero value means true.
        /// </summary>
        [DllImport(ServiceGateway, CallingConvention = CallingConvention.Cdecl)]
        private static extern bool InvokeMessage([MarshalAs(UnmanagedType.LPWStr)] string serviceAgentName, [MarshalAs(UnmanagedType.LPWStr)] string type, [MarshalAs(UnmanagedType.LPWStr)] string message);

        public ApplicationGatewayChannel(Type dtoType, Type agentNameType)
            : base(dtoType, agentNameType)
        {
        }

        public override bool PInvokeChannelBind(string serviceAgentName, PInvokeChannelDelegate pfn)
        {
            return Bind(serviceAgentName, pfn);
        }

        public override bool PInvokeChannelMessage(string serviceAgentName, string type, string message)
        {
            return InvokeMessage(serviceAgentName, type, message);
        }
    }
}
