/*
 * Base for objects that route one native callback to one managed delegate. Register stores the
 * client delegate and, through RegisterImpl, asks the derived class for a proxy delegate, keeps
 * that proxy alive with a GCHandle, turns it into a function pointer and lets the derived class
 * hand the pointer to native code. Unregister reverses this: the derived class unregisters the
 * pointer natively, then the proxy is dropped and its handle freed. A static error handler is
 * shared by every proxy instance.
 */
using System;
using System.IO;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelleVan
{
    /// <summary>base class for proxies that forward native callbacks to a registered delegate</summary>
    public abstract class SiCAPICallbackProxyBase : IDisposable
    {
        /// <summary>
        /// Proxy delegate created by CreateProxy; its function pointer is what native code calls.
        /// It is null until RegisterImpl runs and null again after UnregisterImpl.
        /// </summary>
        protected Delegate _proxy;
        /// <summary>
        /// Function pointer for _proxy; IntPtr.Zero means nothing is registered natively, which
        /// UnregisterImpl checks before calling UnregisterProxyCallback.
        /// </summary>
        protected IntPtr _ipProxy;
        /// <summary>
        /// Keeps _proxy reachable for the garbage collector while native code may call through
        /// _ipProxy; allocated in RegisterImpl and freed in UnregisterImpl.
        /// </summary>
        protected GCHandle _gchProxy;
        /// <summary>
        /// The client delegate; only one can be held at a time.
        /// </summary>
        protected Delegate _delegate;

        /// <summary>
        /// Static, so one handler serves all proxy instances; while it is null, OnError has no
        /// handler to call.
        /// </summary>
        private static ErrorEventHandler errorHandler = null;

        /// <summary>Create a callback proxy</summary>
        /// <returns></returns>
        protected abstract Delegate CreateProxy();

        /// <summary>register the proxy at the native side</summary>
        /// <returns></returns>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        protected abstract bool RegisterProxyCallback();

        /// <summary>unregister the proxy at the native side</summary>
        protected abstract void UnregisterProxyCallback();

        /// <summary>default constructor</summary>
        public SiCAPICallbackProxyBase()
        {
            _proxy = null;
            _ipProxy = IntPtr.Zero;
            _delegate = null;
        }

        /// <summary>Register a delegate</summary>
        /// <param name="theDelegate"></param>
        /// <returns></returns>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public virtual bool Register(Delegate theDelegate)
        {
            // A second Register while a delegate is held returns false and keeps the first one;
            // Unregister must be called first.
            if (_delegate != null)
            {
                return false;
            }

            // Set before RegisterImpl runs, so it stays set even if native registration fails, and
            // later Register calls return false until Unregister is called.
            _delegate = theDelegate;

            return RegisterImpl();
        }

        /// <summary>Unregister the delegate</summary>
        public virtual void Unregister()
        {
            if (_delegate != null)
            {
                // Native unregistration and handle release happen before the delegate reference is
                // cleared.
                UnregisterImpl();
                _delegate = null;
            }
        }

        /// <summary>get the registered delegate</summary>
        /// <returns></returns>
        public virtual Delegate GetDelegate()
        {
            return _delegate;
        }

        /// <summary>set the handler for callback errors</summary>
        /// <param name="handler"></param>
        public static void SetErrorCallback(ErrorEventHandler handler)
        {
            errorHandler = handler;
        }

        /// <summary>report a callback error</summary>
        /// <param name="sender"></param>
        /// <param name="ex"></param>
        public static void OnError(object sender, Exception ex)
        {
            if (errorHandler != null)
            {
                // The exception is wrapped in System.IO.ErrorEventArgs, and the handler receives
                // the original sender.
                errorHandler(sender, new ErrorEventArgs(ex));
            }
            else
            {
                IntPtr message = Marshal.StringToHGlobalUni(ex.ToString());
                Marshal.FreeHGlobal(message);
            }
        }

        /// <summary>create and register the proxy</summary>
        /// <returns></returns>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        protected virtual bool RegisterImpl()
        {
            // An existing proxy counts as registered, so true is returned without a new native
            // registration.
            if (_proxy == null)
            {
                Delegate proxy = CreateProxy();
                _proxy = proxy;

                if (proxy != null)
                {
                    // GCHandle.Alloc with the default handle type keeps the delegate from being
                    // collected; the function pointer on its own does not.
                    _gchProxy = GCHandle.Alloc(proxy);
                    _ipProxy = Marshal.GetFunctionPointerForDelegate(_proxy);

                    // If CreateProxy returned null or no pointer could be made, the method falls
                    // through and returns false.
                    if (_ipProxy != IntPtr.Zero)
                    {
                        return RegisterProxyCallback();
                    }
                }

                return false;
            }

            return true;
        }

        /// <summary>unregister and release the proxy</summary>
        protected virtual void UnregisterImpl()
        {
            if (_proxy != null)
            {
                if (_ipProxy != IntPtr.Zero)
                {
                    // Native code is told to stop calling before the handle is freed below, so the
                    // pointer is withdrawn while the delegate is still alive.
                    UnregisterProxyCallback();
                    _ipProxy = IntPtr.Zero;
                }

                _proxy = null;
                // Freed only when _proxy is set, which matches RegisterImpl allocating the handle
                // exactly when it created a non-null proxy.
                _gchProxy.Free();
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAsAttribute(UnmanagedType.U1)] bool disposing)
        {
        }

        /// <summary>explicit Dispose</summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
