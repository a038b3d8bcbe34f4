/*
 * Forwards work indicator requests to a single registered GUI callback. Requests arrive either as
 * managed SWorkIndicatorMsgData through ShowOrHideWorkIndicator or as a native struct pointer that
 * ConvertAndForwardRequestToGui converts with SharpToATL.ConvertToPtr. Both paths end in
 * ForwardRequestToGui, which drops the request while no callback is registered.
 * RegisterProxyCallback stores a non-null callback and then calls RegisterCallbackWithCore, and
 * Dispose frees the GCHandle field if it is allocated.
 */
using Managed.interop;
using VelleVan.Consts;
using System;
using System.Runtime.InteropServices;

namespace VelleVan
{
    public sealed partial class SiCAPIWorkIndicatorManager : IDisposable
    {
        /// <summary>
        /// Built by the static initializer, which the runtime runs once, so every Instance read
        /// returns the same object.
        /// </summary>
        private static readonly SiCAPIWorkIndicatorManager instance = new SiCAPIWorkIndicatorManager();

        private GCHandle m_callbackHandle;
        private WorkIndicatorProxyCallback m_cbProxyCallback;

        private SiCAPIWorkIndicatorManager()
        {

        }

        private unsafe void ConvertAndForwardRequestToGui(SWorkIndicatorMsgData* data)
        {
            var workIndicatorMsgData = *SharpToATL.ConvertToPtr(data, ResCxx.Instance.SWorkIndicatorMsgData);
            ForwardRequestToGui(workIndicatorMsgData);
        }

        private void ForwardRequestToGui(VelleVan.Consts.SWorkIndicatorMsgData data)
        {
            if (m_cbProxyCallback != null)
            {
                m_cbProxyCallback(data);
            }
        }

        public static SiCAPIWorkIndicatorManager Instance
        {
            get { return instance; }
        }

        protected void Dispose([MarshalAs(UnmanagedType.U1)] Boolean disposing)
        {
            FreeCallbackHandle();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private void FreeCallbackHandle()
        {
            // The IsAllocated check makes repeated Dispose calls harmless, since Free clears the
            // handle field.
            if (m_callbackHandle.IsAllocated)
            {
                m_callbackHandle.Free();
            }
        }

        public void RegisterProxyCallback(WorkIndicatorProxyCallback proxyCallback)
        {
            // A null callback is ignored and the previously registered one stays in place.
            if (proxyCallback != null)
            {
                m_cbProxyCallback = proxyCallback;
                RegisterCallbackWithCore();
            }
        }

        public void ShowOrHideWorkIndicator(VelleVan.Consts.SWorkIndicatorMsgData data)
        {
            ForwardRequestToGui(data);
        }
    }
}
