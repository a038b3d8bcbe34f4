/*
 * Wraps one named glue function for the native Lua runtime. A constructor stores the name, help
 * text, managed callback, and an optional synchronizing object and context. Register turns a
 * marshalled cdecl delegate into a function pointer and passes it, with the name and help, to
 * SiCRTLua.RegisterGlueFunction. The native callback pointer that comes back marks the handler as
 * registered until Unregister passes it back and clears it. The delegates behind the function
 * pointers are kept in fields, because the marshaller does not keep them alive for native callers.
 * A single static "__gc" handler is shared and wraps its own raw callback instead of a glue
 * delegate.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Reflection;
using System.Windows.Threading;
using System;
using System.Reflection.Emit;
using System.Windows;

#pragma warning disable 628,1591	// family protected members, no XML comments

namespace VelleVan
{
    public partial class SiCAPILuaHandler : IDisposable
    {
        /// <summary>
        /// Signature every glue function must have; the reflection dispatchers in
        /// SiCLuaTypeDescriptor cast the sender back to SiCAPILuaHandler to read Context.
        /// </summary>
        public delegate void GlueFunctionDelegate(object sender, SiCAPILuaEventArgs args);

        protected string m_name;
        protected string m_help;
        protected GlueFunctionDelegate m_delegate;
        /// <summary>
        /// Null when a constructor without it was used; Register(ISynchronizeInvoke) can set it
        /// later.
        /// </summary>
        private ISynchronizeInvoke m_synchronizeInvoke;
        /// <summary>
        /// Per-handler data exposed through Context; the reflection dispatchers expect a
        /// SiCLuaObjectContext here and throw otherwise.
        /// </summary>
        private object m_context;

        /// <summary>
        /// Holding the delegate here keeps it reachable while native code may still call the
        /// pointer made from it.
        /// </summary>
        private LuaCallbackStdCall m_luaCallbackStdCall;
        private LuaCallbackCDecl m_luaCallbackCDecl;
        private IntPtr m_FunctionPointerStdCall;
        private IntPtr m_FunctionPointerCDecl;
        /// <summary>
        /// Native registration record: null means not registered, and both Register and Unregister
        /// test it.
        /// </summary>
        private unsafe SiCRTLuaGlueFunctionCallback* m_pCallback;

        private static ISynchronizeInvoke s_defaultSynchronizeInvoke = null;
        /// <summary>
        /// Created lazily by LuaGcHandler and then shared by every type descriptor.
        /// </summary>
        private static SiCAPILuaHandler m_luaGcHandler = null;

        public unsafe SiCAPILuaHandler(ISynchronizeInvoke synchronizeInvoke, string theGlueName,
            GlueFunctionDelegate theGlueFunction, string theGlueHelp, object context)
        {
            m_pCallback = null;
            m_synchronizeInvoke = synchronizeInvoke;
            m_name = theGlueName;
            m_help = theGlueHelp;
            m_delegate = theGlueFunction;
            m_context = context;
        }

        public unsafe SiCAPILuaHandler(ISynchronizeInvoke synchronizeInvoke, string theGlueName,
            GlueFunctionDelegate theGlueFunction, string theGlueHelp)
        {
            m_pCallback = null;
            m_synchronizeInvoke = synchronizeInvoke;
            m_name = theGlueName;
            m_help = theGlueHelp;
            m_delegate = theGlueFunction;
        }

        /// <summary>
        /// Without a name or delegate, GetLuaCallbackCDeclPointer yields IntPtr.Zero, so Register
        /// returns false until a callback exists.
        /// </summary>
        public unsafe SiCAPILuaHandler(ISynchronizeInvoke synchronizeInvoke)
        {
            m_pCallback = null;
            m_synchronizeInvoke = synchronizeInvoke;
            m_delegate = null;
        }

        public unsafe SiCAPILuaHandler(string theGlueName,
            GlueFunctionDelegate theGlueFunction, string theGlueHelp, object context)
        {
            m_pCallback = null;
            m_name = theGlueName;
            m_help = theGlueHelp;
            m_delegate = theGlueFunction;
            m_context = context;
        }
        
        public unsafe SiCAPILuaHandler(string theGlueName,
            GlueFunctionDelegate theGlueFunction, string theGlueHelp)
        {
            m_pCallback = null;
            m_name = theGlueName;
            m_help = theGlueHelp;
            m_delegate = theGlueFunction;
        }

        public unsafe SiCAPILuaHandler()
        {
            m_pCallback = null;
            m_delegate = null;
        }
        
        /// <summary>
        /// For callbacks that take the raw Lua state directly; because m_delegate stays null, only
        /// the parameterless Register can register such a handler.
        /// </summary>
        internal unsafe SiCAPILuaHandler(string theGlueName, LuaCallbackCDecl luaCallback)
        {
            m_pCallback = null;
            m_delegate = null;
            m_name = theGlueName;
            m_luaCallbackCDecl = luaCallback;
        }
        
        /// <summary>
        /// Creates and registers in one step, throwing InvalidOperationException instead of
        /// returning an unregistered handler.
        /// </summary>
        public static SiCAPILuaHandler Register(ISynchronizeInvoke synchronizeInvoke, string theGlueName,
            GlueFunctionDelegate theGlueFunction, string theGlueHelp)
        {
            SiCAPILuaHandler result = new SiCAPILuaHandler(synchronizeInvoke, theGlueName, theGlueFunction, theGlueHelp);

            if (!result.Register())
            {
                throw new InvalidOperationException(string.Format("Cannot register '{0}'", theGlueName));
            }

            return result;
        }
        
        public static SiCAPILuaHandler Register(string theGlueName,
            GlueFunctionDelegate theGlueFunction, string theGlueHelp)
        {
            SiCAPILuaHandler result = new SiCAPILuaHandler(theGlueName, theGlueFunction, theGlueHelp);

            if (!result.Register())
            {
                throw new InvalidOperationException(string.Format("Cannot register '{0}'", theGlueName));
            }

            return result;
        }

        /// <summary>
        /// Returns false both when no delegate exists and when the handler is already registered,
        /// so false does not by itself mean the native call failed.
        /// </summary>
        public unsafe bool Register(ISynchronizeInvoke synchronizeInvoke)
        {
            if (m_delegate != null && m_pCallback == null)
            {
                m_synchronizeInvoke = synchronizeInvoke;

                return Register();
            }

            return false;

        }

        /// <summary>
        /// A second call keeps the existing registration and reports true; registration is skipped
        /// when no callback pointer can be built, as for a handler from the parameterless
        /// constructor.
        /// </summary>
        public virtual unsafe bool Register()
        {
            // The pointer call also fills m_FunctionPointerCDecl, which the next line reads.
            if (m_pCallback == null && GetLuaCallbackCDeclPointer() != IntPtr.Zero)
            {
                m_pCallback = SiCRTLua.RegisterGlueFunction(m_name, m_help, m_FunctionPointerCDecl);
            }
            return m_pCallback != null;
        }

        /// <summary>
        /// Calling this again, or before Register, does nothing because the pointer is null.
        /// </summary>
        public virtual unsafe void Unregister()
        {
            if (m_pCallback != null)
            {
                SiCRTLua.UnregisterGlueFunction(m_pCallback);
                m_pCallback = null;
            }
        }

        public string FunctionName
        {
            get
            {
                return m_name;
            }
        }

        public string FunctionHelp
        {
            get
            {
                return m_help;
            }
        }

        public object Context
        {
            get
            {
                return m_context;
            }
        }

        /// <summary>
        /// Process-wide value shared by all handlers; this file only stores and returns it.
        /// </summary>
        public static ISynchronizeInvoke DefaultSynchronizeInvoke
        {
            get
            {
                return s_defaultSynchronizeInvoke;
            }
            set
            {
                s_defaultSynchronizeInvoke = value;
            }
        }

        #region Callback-Pointer und Statics

        #region private

        ///////////////////////////////////////////////////////////////////////////

        #region SiCAPILuaHandler.LuaCallback

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        internal unsafe delegate LuaState* LuaCallbackCDecl(LuaState* state, LuaState* rParams);

        /// <summary>
        /// Without UnmanagedFunctionPointer, the marshaller uses the platform default convention,
        /// which is stdcall on 32-bit Windows.
        /// </summary>
        internal unsafe delegate LuaState* LuaCallbackStdCall(LuaState* state, LuaState* rParams);

        /// <summary>
        /// Builds the pointer once and caches it; returns IntPtr.Zero when no glue delegate exists.
        /// </summary>
        internal unsafe IntPtr GetLuaCallbackStdCallPointer()
        {
            if (m_FunctionPointerStdCall == IntPtr.Zero && m_delegate != null)
            {
                if (m_luaCallbackStdCall == null)
                {
                    m_luaCallbackStdCall = LuaCallbackFunc;
                }
                IntPtr p = Marshal.GetFunctionPointerForDelegate(m_luaCallbackStdCall);
                m_FunctionPointerStdCall = p;
            }

            return m_FunctionPointerStdCall;
        }

        /// <summary>
        /// Also works for handlers that carry only a raw cdecl callback, as "__gc" does; an
        /// existing m_luaCallbackCDecl is used in preference to LuaCallbackFunc.
        /// </summary>
        internal unsafe IntPtr GetLuaCallbackCDeclPointer()
        {
            if (m_FunctionPointerCDecl == IntPtr.Zero && (m_delegate != null || m_luaCallbackCDecl != null))
            {
                if (m_luaCallbackCDecl == null)
                {
                    m_luaCallbackCDecl = LuaCallbackFunc;
                }
                IntPtr p = Marshal.GetFunctionPointerForDelegate(m_luaCallbackCDecl);
                m_FunctionPointerCDecl = p;
            }

            return m_FunctionPointerCDecl;
        }

        #endregion

        /// <summary>
        /// Built on first access and reused afterwards, so every list that adds it holds the same
        /// instance.
        /// </summary>
        internal static unsafe SiCAPILuaHandler LuaGcHandler
        {
            get
            {
                if (m_luaGcHandler == null)
                {
                    LuaCallbackCDecl lcc = LuaGcCallbackFunc;

                    m_luaGcHandler = new SiCAPILuaHandler("__gc", lcc);
                }
                return m_luaGcHandler;
            }
        }

        #endregion

        #region IDisposable Members

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
        }

        /// <summary>
        /// Derived classes override Dispose(bool); this entry point calls it with true and then
        /// suppresses finalization.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion

        #endregion
    }
}

#pragma warning restore 628,1591
