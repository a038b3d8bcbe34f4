using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using VelleVan.Consts;

namespace VelleVan
{
    public partial class SiCAPIShowUserNotificationCallback
    {
        protected override bool RegisterProxyCallback()
        {
            // This is a single property, so registering overwrites any pointer set before.
            // IntPtr.Zero clears it.
            SiCRTUserInterface.ShowUserNotificationCallback = _ipProxy;
            return true;
        }

        protected override void UnregisterProxyCallback()
        {
            SiCRTUserInterface.ShowUserNotificationCallback = IntPtr.Zero;
        }

        /// <summary>
        /// Runs when the runtime calls through the proxy pointer. The native data is converted with
        /// To before the delegate sees it, and exceptions go to OnError instead of back into native
        /// code.
        /// </summary>
        protected unsafe void proxy(global::SiSUserNotificationData* rData)
        {
            try
            {
                ((Delegate)_delegate)(SiCRTMessageBus.To<Consts.SiSUserNotificationData>(rData));
            }
            catch (Exception exception)
            {
                OnError(this, exception);
            }
        }
    }

    public partial class SiCAPIGetSystemInformationManagerValueCallback
    {
        protected override bool RegisterProxyCallback()
        {
            SiCRTUserInterface.GetSystemInformationManagerValueCallback = _ipProxy;
            return true;
        }

        protected override void UnregisterProxyCallback()
        {
            SiCRTUserInterface.GetSystemInformationManagerValueCallback = IntPtr.Zero;
        }

        protected unsafe void proxy(global::SiSSystemInformationManagerData* rData)
        {
            try
            {
                ((Delegate)_delegate)(SiCRTMessageBus.To<Consts.SiSSystemInformationManagerData>(rData));
            }
            catch (Exception exception)
            {
                OnError(this, exception);
            }
        }
    }

    public sealed partial class SiCAPIUserInterfaceManager
    {
        /// <summary>
        /// The callbacks are created here but not registered; registration waits for
        /// RegisterDelegate.
        /// </summary>
        private SiCAPIUserInterfaceManager()
        {
            m_bInited = false;
            m_dictScenes = new Dictionary<ED3DImageScenes, SiCAPID3DImageScene>();
            m_showUserNotificationCallback = new SiCAPIShowUserNotificationCallback();
            m_getSystemInformationManagerValueCallback = new SiCAPIGetSystemInformationManagerValueCallback();
        }

        /// <summary>unregister the delegates of both callbacks</summary>
        public void UnregisterDelegates()
        {
            m_showUserNotificationCallback.Unregister();
            m_getSystemInformationManagerValueCallback.Unregister();
        }
    }

    public partial class SiCAPID3DImageScene
    {
        /// <summary>create the native scene window under the WPF frame; returns its target surface</summary>
        public unsafe SafeHandle Create(IntPtr hwndWPFFrame, string sWndHostName, Int32 nInitClientWidth, Int32 nInitClientHeight)
        {
            // A null window means native creation failed, and the surface is then never requested.
            m_hWndFooDirect3D = WinD3DImageScene.Create(m_eD3DScene, hwndWPFFrame, sWndHostName, nInitClientWidth, nInitClientHeight);
            if (m_hWndFooDirect3D == null)
            {
                return null;
            }
            return PackTargetSurface(WinD3DImageScene.GetTargetSurface((HWND__*)m_hWndFooDirect3D));
        }

        /// <summary>destroy the native scene window</summary>
        public unsafe void Destroy()
        {
            // The surface is released before its window is destroyed. Both fields are nulled, so a
            // second Destroy does nothing.
            if (m_targetSurface != null)
            {
                m_targetSurface.Dispose();
                m_targetSurface = null;
            }
            if (m_hWndFooDirect3D != null)
            {
                WinD3DImageScene.Destroy((HWND__*)m_hWndFooDirect3D);
                m_hWndFooDirect3D = null;
            }
        }

        public unsafe void DispatchPostMessage(Int32 message, IntPtr wParam, IntPtr lParam)
        {
            // A no-op before Create succeeds or after Destroy.
            if (m_hWndFooDirect3D != null)
            {
                WinD3DImageScene.PostMessage((HWND__*)m_hWndFooDirect3D, message, wParam, lParam);
            }
        }

        public unsafe IntPtr DispatchSendMessage(Int32 message, IntPtr wParam, IntPtr lParam)
        {
            if (m_hWndFooDirect3D == null)
            {
                return IntPtr.Zero;
            }
            return WinD3DImageScene.SendMessage((HWND__*)m_hWndFooDirect3D, message, wParam, lParam);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsSpaceballActive()
        {
            // Returns false without a window, and the native call is skipped.
            return m_hWndFooDirect3D != null && WinD3DImageScene.IsSpaceballActive((HWND__*)m_hWndFooDirect3D);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool ActivateSpaceball([MarshalAs(UnmanagedType.U1)] bool bActivate)
        {
            // Returns false when there is no window, rather than failing.
            return m_hWndFooDirect3D != null && WinD3DImageScene.SetSpaceballActive((HWND__*)m_hWndFooDirect3D, bActivate);
        }
    }
}
