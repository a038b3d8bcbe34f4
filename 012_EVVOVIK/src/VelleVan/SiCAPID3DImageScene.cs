/*
 * Managed side of a Direct3D image scene of the kind given by ED3DImageScenes, built on
 * SiCAPISceneBase with scene type kSCENETYPES_D3DIMAGESCENE. It declares the callback signatures
 * used on the WinD3DImageScene side for cursor shape and position, capture, focus, client
 * rectangle, region list, scene location, render notification and mouse-leave tracking, and holds
 * each callback delegate next to a GCHandle field. Disposal, explicit or not, goes through
 * FinalizeInternal to Destroy and then to the base class. PackTargetSurface caches one SafeHandle
 * around the current target surface pointer.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;
using System.Runtime.ExceptionServices;
using VelleVan.Consts;
using VelleVan.Types;

namespace VelleVan
{
    public partial class SiCAPID3DImageScene : SiCAPISceneBase
    {
        // ===================================================================================
        // Delegates defines for WinD3DImageScene DLL
        // ===================================================================================

        /// <summary>delegate for WinD3DImageScene SetCurorShape callback</summary>
        /// <param name="cursorShape"></param>
        /// <returns></returns>
        public unsafe delegate IntPtr SetCurorShapeDelegate(SiEAdvancedCursorShapes cursorShape);

        /// <summary>delegate for WinD3DImageScene RenderNotify callback</summary>
        /// <returns></returns>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public delegate bool RenderNotifyDelegate();

        /// <summary>delegate for WinD3DImageScene SetCapture callback</summary>
        /// <param name="wParam"></param>
        /// <returns></returns>
        public unsafe delegate IntPtr SetCaptureDelegate(IntPtr wParam);

        /// <summary>delegate for WinD3DImageScene GetCapture callback</summary>
        /// <returns></returns>
        public delegate IntPtr GetCaptureDelegate();

        /// <summary>delegate for WinD3DImageScene GetClientRect callback</summary>
        /// <param name="wParam"></param>
        /// <param name="rc"></param>
        /// <returns></returns>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public unsafe delegate bool GetClientRectDelegate(IntPtr wParam, ref RECT rc);

        /// <summary>delegate for WinD3DImageScene GetROIList callback</summary>
        /// <param name="wParam"></param>
        /// <param name="rl"></param>
        /// <returns></returns>
        public unsafe delegate int GetROIListDelegate(IntPtr wParam, ref IntPtr rl);

        /// <summary>delegate for WinD3DImageScene Get3DImageSceneLocation callback</summary>
        /// <param name="imageSceneLocation"></param>
        /// <param name="rc"></param>
        /// <returns></returns>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public unsafe delegate bool Get3DImageSceneLocationDelegate(ED3DImageSceneLocations imageSceneLocation, ref RECT rc);

        /// <summary>delegate for WinD3DImageScene SetFocus callback</summary>
        /// <param name="wParam"></param>
        /// <returns></returns>
        public unsafe delegate IntPtr SetFocusDelegate(IntPtr wParam);

        /// <summary>delegate for WinD3DImageScene GetFocus callback</summary>
        /// <returns></returns>
        public delegate IntPtr GetFocusDelegate();

        /// <summary>delegate for WinD3DImageScene TrackMouseEventOnLeave callback</summary>
        public delegate void TrackMouseEventOnLeaveDelegate();

        /// <summary>delegate for WinD3DImageScene SetCursorPosition callback</summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public unsafe delegate bool SetCursorPositionDelegate(Int32 x, Int32 y);

        /// <summary>delegate for WinD3DImageScene GetCursorPosition callback</summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public unsafe delegate bool GetCursorPositionDelegate(out Int32 x, out Int32 y);

        //delegates for callbacks
        protected GCHandle gchSetCursorShapeDelegate;
        /// <summary>
        /// Each delegate field here is paired with the GCHandle field declared just before it; a
        /// GCHandle held on a delegate keeps it from being collected while native code may still
        /// call through a pointer made from it. Bool results in these signatures are marshalled as
        /// one byte (U1).
        /// </summary>
        protected SetCurorShapeDelegate setCursorShapeDelegate = null;
        protected GCHandle gchRenderNotifyDelegate;
        protected RenderNotifyDelegate renderNotifyeDelegate = null;
        protected GCHandle gchSetCaptureDelegate;
        protected SetCaptureDelegate setCaptureDelegate = null;
        protected GCHandle gchGetCaptureDelegate;
        protected GetCaptureDelegate getCaptureDelegate = null;
        protected GCHandle gchGetClientRectDelegate;
        /// <summary>
        /// GetClientRectDelegate takes the RECT by reference, so the managed callback writes the
        /// rectangle back to its caller.
        /// </summary>
        protected GetClientRectDelegate getClientRectDelegate = null;
        protected GCHandle gchGetROIListDelegate;
        /// <summary>
        /// GetROIListDelegate returns an int and passes an IntPtr back to the caller through rl.
        /// </summary>
        protected GetROIListDelegate getROIListDelegate = null;
        protected GCHandle gchGet3DImageSceneLocationDelegate;
        protected Get3DImageSceneLocationDelegate get3DImageSceneLocationDelegate = null;
        protected GCHandle gchSetFocusDelegate;
        protected SetFocusDelegate setFocusDelegate = null;
        protected GCHandle gchGetFocusDelegate;
        protected GetFocusDelegate getFocusDelegate = null;
        protected GCHandle gchTrackMouseEventOnLeaveDelegate;
        protected TrackMouseEventOnLeaveDelegate trackMouseEventOnLeaveDelegate = null;
        protected GCHandle gchSetCursorPositionDelegate;
        protected SetCursorPositionDelegate setCursorPositionDelegate = null;
        protected GCHandle gchGetCursorPositionDelegate;
        /// <summary>
        /// GetCursorPositionDelegate returns the coordinates through out parameters, which the
        /// callback must assign.
        /// </summary>
        protected GetCursorPositionDelegate getCursorPositionDelegate = null;

        /// <summary>
        /// Which scene this instance is, for example eD3DIS_Main or eD3DIS_3DPreview; set once in
        /// the constructor.
        /// </summary>
        protected ED3DImageScenes m_eD3DScene;

        /// <summary>
        /// Raw pointer that the constructor sets to null.
        /// </summary>
        protected unsafe void* m_hWndFooDirect3D;

        /// <summary>
        /// Last handle returned by PackTargetSurface, reused while the same surface pointer is
        /// passed in again.
        /// </summary>
        private SafeHandle m_targetSurface;

        /// <summary>constructor</summary>
        /// <param name="eD3DScene"></param>
        unsafe public SiCAPID3DImageScene(ED3DImageScenes eD3DScene)
            : base(ESCENETYPES.kSCENETYPES_D3DIMAGESCENE)
        {           
            m_eD3DScene = eD3DScene;

            m_hWndFooDirect3D = (void*)IntPtr.Zero;                                   
        }

        /// <summary>explicit Dispose</summary>
        void DisposeInternal()
        {
            // Explicit disposal does the same work as finalization.
            FinalizeInternal();
        }

        /// <summary>release the scene</summary>
        void FinalizeInternal()
        {
            // Both disposal paths end here, so Destroy runs on each Dispose call whether disposing
            // is true or false.
            Destroy();
        }

        /// <summary>
        /// Wraps a native surface pointer in a SafeHandle. For example, a second call with the same
        /// non-null pointer finds the cached handle valid and pointing there, and returns that same
        /// object. A different pointer gets a new SiCIUnknownSafeHandle, created with true as its
        /// second argument, which replaces the cached one. A null pointer clears the cache and
        /// returns null.
        /// </summary>
        unsafe SafeHandle PackTargetSurface(void* pSurface)
        {
            if (pSurface != null)
            {
                if (m_targetSurface != null && !m_targetSurface.IsInvalid)
                {
                    IntPtr p = m_targetSurface.DangerousGetHandle();

                    // Pointers are compared by address, not by the surface they refer to.
                    if ((IntPtr)p.ToPointer() == (IntPtr)pSurface)
                    {
                        return m_targetSurface;
                    }
                }

                SiCIUnknownSafeHandle target = new SiCIUnknownSafeHandle((IntPtr)pSurface, true);
                m_targetSurface = target;

                return target;
            }

            // A null surface drops the cached handle from this field.
            m_targetSurface = null;

            return null;
        }



        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAsAttribute(UnmanagedType.U1)] bool disposing)
        {
            // disposing is true when the call comes from the public Dispose; the try/finally makes
            // base.Dispose run even if the scene teardown throws.
            if (disposing)
            {
                try {
                    this.DisposeInternal();
                }
                finally
                {
                    base.Dispose(true);
                }
            } else {
                try {
                    this.FinalizeInternal();
                }
                finally
                {
                    // The non-disposing path keeps the same order: local teardown first, base
                    // class last.
                    base.Dispose(false);
                }

            }
        }

    }
}
