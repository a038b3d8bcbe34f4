/*
 * Connects the managed UI layer to native scenes and callbacks. Two callback classes derive from
 * SiCAPICallbackProxyBase, each defining a managed Delegate that clients register and a
 * pointer-based Proxy that is handed to native code. SiCAPIUserInterfaceManager is a process-wide
 * singleton that keeps at most one SiCAPID3DImageScene per ED3DImageScenes key, forwards window
 * messages and spaceball requests to those scenes, and routes RegisterDelegate and
 * UnregisterDelegate to the matching callback object by the delegate's exact type. ExitInstance
 * tears down the preview and main scenes and unregisters delegates, and Dispose releases both
 * callback objects.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using VelleVan.Consts;
using System.Windows;
using System.Windows.Interop;


namespace VelleVan
{
    /// <summary>class SiCAPIShowUserNotificationCallback</summary>
    public partial class SiCAPIShowUserNotificationCallback : SiCAPICallbackProxyBase
    {

        /// <summary>default constructor</summary>
        public SiCAPIShowUserNotificationCallback() : base()
        {
        }


        /// <summary>Create a callback proxy</summary>
        /// <returns></returns>
        unsafe protected override System.Delegate CreateProxy()
        {
            // Wraps this.proxy in a Proxy delegate, which the base class keeps alive with a
            // GCHandle and registers by function pointer. The return type is written as
            // System.Delegate because inside this class the name Delegate refers to the nested
            // delegate type.
            return new SiCAPIShowUserNotificationCallback.Proxy(this.proxy);
        }

        /// <summary>callback delegate</summary>
        /// <param name="rData"></param>
        public delegate void Delegate(Consts.SiSUserNotificationData rData);


        /// <summary>proxy callback delegate</summary>
        /// <param name="rData"></param>
        public unsafe delegate void Proxy(global::SiSUserNotificationData* rData);
                    
    }

    
    
    /// <summary>class SiCAPIGetSystemInformationManagerValueCallback</summary>
    public partial class SiCAPIGetSystemInformationManagerValueCallback : SiCAPICallbackProxyBase
    {

        /// <summary>default constructor</summary>
        public SiCAPIGetSystemInformationManagerValueCallback() : base()
        {
        }


        /// <summary>Create a callback proxy</summary>
        /// <returns></returns>
        unsafe protected override System.Delegate CreateProxy()
        {
            // Same pattern as the user notification callback, with a pointer to
            // SiSSystemInformationManagerData as the native argument.
            return new SiCAPIGetSystemInformationManagerValueCallback.Proxy(this.proxy);
        }

        /// <summary>callback delegate</summary>
        /// <param name="rData"></param>
        public delegate void Delegate(Consts.SiSSystemInformationManagerData rData);


        /// <summary>proxy callback delegate</summary>
        /// <param name="rData"></param>
        public unsafe delegate void Proxy(global::SiSSystemInformationManagerData* rData);
                    
    }

    public sealed partial class SiCAPIUserInterfaceManager : IDisposable
    {
        /// <summary>
        /// Created once when the type is initialised; every caller shares this object through
        /// Instance.
        /// </summary>
        private static readonly SiCAPIUserInterfaceManager instance = new SiCAPIUserInterfaceManager();

        public static SiCAPIUserInterfaceManager Instance
        {
            get { return instance; }
        }

        #region internal data	

        /// <summary>
        /// Set by InitInstance; once it is set, a further InitInstance returns false.
        /// </summary>
        protected Boolean m_bInited;

        /// <summary>
        /// Holds one scene per ED3DImageScenes value; CreateD3DImageScene adds entries and
        /// DestroyD3DImageScene removes and disposes them.
        /// </summary>
        protected readonly Dictionary<ED3DImageScenes, SiCAPID3DImageScene> m_dictScenes;

        /// <summary>
        /// Receives delegates of type SiCAPIShowUserNotificationCallback.Delegate through
        /// RegisterDelegate.
        /// </summary>
        protected readonly SiCAPIShowUserNotificationCallback m_showUserNotificationCallback;

        protected readonly SiCAPIGetSystemInformationManagerValueCallback m_getSystemInformationManagerValueCallback;

      #endregion

        [HandleProcessCorruptedStateExceptions]
        protected void Dispose([MarshalAsAttribute(UnmanagedType.U1)] bool disposing)
        {
            // Only explicit disposal releases the callbacks; the finally makes sure the
            // notification callback is disposed even if disposing the other one throws.
            if (disposing) {
                try {
                    m_getSystemInformationManagerValueCallback.Dispose();
                }
                finally
                {
                    m_showUserNotificationCallback.Dispose();
                }
            }
        }

        /// <summary>explicit Dispose</summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        

        /// <summary>init the user interface manager</summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public Boolean InitInstance()
        {
            if (m_bInited)
            {
                return false;
            }

            m_bInited = true;

            return true;
        }
         
        
        
        /// <summary>deinit the user interface manager</summary>
        public void ExitInstance()
        {
            // The preview scene is destroyed before the main one; each call does nothing beyond a
            // dictionary lookup if that scene was never created.
            DestroyD3DImageScene(ED3DImageScenes.eD3DIS_3DPreview);
            DestroyD3DImageScene(ED3DImageScenes.eD3DIS_Main);

            // Native callbacks are unregistered only after both scenes are gone.
            UnregisterDelegates();
        }

        /// <summary>check if initialized</summary>
        /// <returns></returns>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public Boolean IsInited()
        {
            return m_bInited;
        }


        /// <summary>create a D3DImageScene</summary>
        /// <param name="eD3DScene"></param>
        /// <param name="hwndWPFFrame"></param>
        /// <param name="sWndHostName"></param>
        /// <param name="nInitClientWidth"></param>
        /// <param name="nInitClientHeight"></param>
        public SiCAPID3DImageScene CreateD3DImageScene(ED3DImageScenes eD3DScene, IntPtr hwndWPFFrame, string sWndHostName, Int32 nInitClientWidth, Int32 nInitClientHeight)
        {
            // An existing scene for this key is returned as it is, and the window handle, host
            // name and size arguments are then ignored.
            SiCAPID3DImageScene pScene = GetD3DImageScene(eD3DScene);

            if (pScene != null)
            {
                return pScene;
            }

            pScene = new SiCAPID3DImageScene(eD3DScene);

            // Only a scene whose Create returns non-null is stored; otherwise nothing is added and
            // null is returned.
            if (pScene.Create(hwndWPFFrame, sWndHostName, nInitClientWidth, nInitClientHeight) != null)
            {
                m_dictScenes.Add(eD3DScene, pScene);

                // The main scene gets the spaceball right away, which first switches it off on
                // both known scenes.
                if (eD3DScene == ED3DImageScenes.eD3DIS_Main)
                {
                    ActivateSpaceball(ED3DImageScenes.eD3DIS_Main);
                }

                return pScene;
            }

            return null;
        }

        /// <summary>get the D3DImageScene with a given id</summary>
        /// <param name="eD3DScene"></param>
        /// <returns></returns>
        public SiCAPID3DImageScene GetD3DImageScene(ED3DImageScenes eD3DScene)
        {
            SiCAPID3DImageScene pScene = null;

            // An unknown key gives null.
            if (!m_dictScenes.ContainsKey(eD3DScene))
            {
                return null;
            }

            pScene = null;
            if (m_dictScenes.TryGetValue(eD3DScene, out pScene))
            {
                return pScene;
            }

            return null;
        }

        /// <summary>destroy a D3DImageScene</summary>
        /// <param name="eD3DScene"></param>
        /// <returns></returns>
        public void DestroyD3DImageScene(ED3DImageScenes eD3DScene)
        {
            SiCAPID3DImageScene pScene = GetD3DImageScene(eD3DScene);

            // Removing the entry before Dispose means GetD3DImageScene no longer finds the scene
            // while it is being disposed; Remove on a missing key does nothing.
            m_dictScenes.Remove(eD3DScene);

            if (pScene != null)
            {
                pScene.Dispose();
            }
        }


        /// <summary>post a windows message to a D3DImageScene</summary>
        /// <param name="eD3DScene"></param>
        /// <param name="message"></param>
        /// <param name="wParam"></param>
        /// <param name="lParam"></param>
        public void DispatchPostMessage(ED3DImageScenes eD3DScene, Int32 message, IntPtr wParam, IntPtr lParam)
        {
            // A message for a scene that does not exist is dropped without notice.
            SiCAPID3DImageScene pScene = GetD3DImageScene(eD3DScene);
            if (pScene != null)
            {
                pScene.DispatchPostMessage(message, wParam, lParam);
            }
        }

        /// <summary>send a windows message to a D3DImageScene</summary>
        /// <param name="eD3DScene"></param>
        /// <param name="message"></param>
        /// <param name="wParam"></param>
        /// <param name="lParam"></param>
        /// <returns></returns>
        public IntPtr DispatchSendMessage(ED3DImageScenes eD3DScene, Int32 message, IntPtr wParam, IntPtr lParam)
        {
            SiCAPID3DImageScene pScene = GetD3DImageScene(eD3DScene);
            // A missing scene yields IntPtr.Zero, which a caller cannot tell apart from a scene
            // that itself returned zero.
            if (pScene == null)
            {
                return IntPtr.Zero;
            }
            return pScene.DispatchSendMessage(message, wParam, lParam);
        }

        /// <summary>check if spaceball is active for a D3DImageScene</summary>
        /// <param name="eD3DScene"></param>
        /// <returns></returns>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public Boolean IsSpaceballActive(ED3DImageScenes eD3DScene)
        {
            SiCAPID3DImageScene pScene = GetD3DImageScene(eD3DScene);
            if (pScene == null)
            {
                return false;
            }
            return pScene.IsSpaceballActive();
        }

        /// <summary>activate spaceball for a D3DImageScene</summary>
        /// <param name="eD3DScene"></param>
        /// <returns></returns>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public Boolean ActivateSpaceball(ED3DImageScenes eD3DScene)
        {
            // Both known scenes are switched off first, so only the requested one is left active.
            // For example, with main and preview present, ActivateSpaceball(eD3DIS_3DPreview)
            // turns main off, turns preview off, then turns preview on and returns that result. If
            // the requested scene is missing, both stay off and false is returned.
            SiCAPID3DImageScene scene3DPreview = GetD3DImageScene(ED3DImageScenes.eD3DIS_3DPreview);
            if (scene3DPreview != null)
            {
                scene3DPreview.ActivateSpaceball(false);
            }

            SiCAPID3DImageScene scene3DMain = GetD3DImageScene(ED3DImageScenes.eD3DIS_Main);
            if (scene3DMain != null)
            {
                scene3DMain.ActivateSpaceball(false);
            }

            SiCAPID3DImageScene pScene = GetD3DImageScene(eD3DScene);
            if (pScene == null)
            {
                return false;
            }
            return pScene.ActivateSpaceball(true);
        }

        /// <summary>Register a Delegate</summary>
        /// <param name="theDelegate"></param>
        /// <returns></returns>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public Boolean RegisterDelegate(Delegate theDelegate)
        {
            // Matching is by exact runtime type, and any other delegate type returns false. A null
            // argument throws NullReferenceException at GetType.
            if (theDelegate.GetType() == typeof(SiCAPIShowUserNotificationCallback.Delegate))
            {
                return m_showUserNotificationCallback.Register(theDelegate);
            }
            else if (theDelegate.GetType() == typeof(SiCAPIGetSystemInformationManagerValueCallback.Delegate))
            {
                return m_getSystemInformationManagerValueCallback.Register(theDelegate);
            }

            return false;
        }

        /// <summary>Unregister a Delegate</summary>
        /// <param name="theDelegate"></param>
        /// <returns></returns>
        public void UnregisterDelegate(Delegate theDelegate)
        {
            // Only the type is used, so whichever delegate is registered for that callback is
            // removed, not necessarily the one passed in.
            if (theDelegate.GetType() == typeof(SiCAPIShowUserNotificationCallback.Delegate))
            {
                m_showUserNotificationCallback.Unregister();
            }
            else if (theDelegate.GetType() == typeof(SiCAPIGetSystemInformationManagerValueCallback.Delegate))
            {
                m_getSystemInformationManagerValueCallback.Unregister();
            }

            return;
        }


        

    }
}
