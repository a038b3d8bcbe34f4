/*
 * Base for handlers that hand a managed delegate to native code as a callback. RegisterImpl asks
 * the derived class for a proxy delegate through CreateProxy, holds it with a GCHandle so the
 * collector keeps it alive, turns it into a function pointer and lets RegisterProxyCallback pass
 * that pointer on. UnregisterImpl undoes these steps in reverse. One static error callback, set by
 * SetErrorCallback, is shared by every handler and used by OnError.
 */
using System;
using System.IO;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelleVan
{
    /// <summary>
    /// This is the abstract base class for message handlers.
    /// </summary>
    public abstract class SiCAPIMessageHandlerBase : SiCAPIMessageBase
    {
        /// <summary>
        /// Static, so one callback serves all handler instances; it is null until SetErrorCallback
        /// is called, and passing null sends OnError back to its other branch.
        /// </summary>
        private static ErrorEventHandler errorHandler = null;

        public static void SetErrorCallback(ErrorEventHandler handler)
        {
            errorHandler = handler;
        }

        // Abstract functions must be overridden by derived class
        public abstract void UnregisterAll();
        public abstract bool Register(System.Delegate theDelegate);
        public abstract void Unregister(System.Delegate theDelegate);
        public abstract System.Delegate GetDelegate();
        protected abstract System.Delegate CreateProxy();
        protected abstract bool RegisterProxyCallback();
        protected abstract void UnregisterProxyCallback();

        public SiCAPIMessageHandlerBase()
        {
            bool bOk = false;
            try
            {
                _proxy = null;
                _ipProxy = IntPtr.Zero;
                bOk = true;
            }
            finally
            {
                if (!bOk)
                {
                    base.Dispose(true);
                }
            }
        }
        protected virtual bool RegisterImpl()
        {
            // An existing proxy means registration already ran, so the method returns true without
            // creating or registering another one.
            if (_proxy == null)
            {
                _proxy = CreateProxy();
                if (null != _proxy)
                {
                    // The handle keeps the delegate reachable while native code holds its function
                    // pointer; without it the collector could reclaim the delegate and leave that
                    // pointer dangling.
                    _gchProxy = GCHandle.Alloc(_proxy);
                    _ipProxy = Marshal.GetFunctionPointerForDelegate(_proxy);
                    if (_ipProxy != IntPtr.Zero)
                    {
                        return RegisterProxyCallback();
                    }
                }
                return false;
            }
            return true;
        }

        protected virtual void UnregisterImpl()
        {
            if (_proxy != null)
            {
                if (_ipProxy != IntPtr.Zero)
                {
                    // The native callback is removed before the handle is freed, so native code
                    // can no longer call the delegate once it becomes collectable.
                    UnregisterProxyCallback();
                    _ipProxy = IntPtr.Zero;
                }
                _proxy = null;
                _gchProxy.Free();
            }
        }

        protected virtual void OnError(Exception ex)
        {
            if (errorHandler != null)
            {
                errorHandler(this, new ErrorEventArgs(ex));
            }
            else
            {
                Marshal.FreeHGlobal(Marshal.StringToHGlobalUni((ex.ToString())));
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }


        protected System.Delegate _proxy;
        protected IntPtr _ipProxy;
        protected GCHandle _gchProxy;
    }
}
