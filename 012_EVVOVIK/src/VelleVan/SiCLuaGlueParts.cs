using System;
using System.ComponentModel;
using System.Reflection;

namespace VelleVan
{
    public partial class SiCAPILuaHandler
    {
        // Called by the Lua engine: the parameters of the call are in rParams, the results go onto the state.
        // An exception becomes the Lua error of the call.
        internal unsafe LuaState* LuaCallbackFunc(LuaState* state, LuaState* rParams)
        {
            SiCAPILuaEventArgs args = new SiCAPILuaEventArgs(SiCRTLua.GetValues(rParams), m_context);
            try
            {
                // A handler's own synchronizer wins over the shared default; with neither, the
                // delegate runs on the thread the Lua engine calls from.
                ISynchronizeInvoke synchronizeInvoke = m_synchronizeInvoke ?? s_defaultSynchronizeInvoke;
                if (synchronizeInvoke != null && synchronizeInvoke.InvokeRequired)
                {
                    // Invoke blocks until the delegate has run, so args holds its results before
                    // they are pushed.
                    synchronizeInvoke.Invoke(m_delegate, new object[] { this, args });
                }
                else
                {
                    m_delegate(this, args);
                }
                if (args.HasResults)
                {
                    SiCRTLua.Push(state, args.Results);
                }
            }
            catch (Exception exception)
            {
                // A TargetInvocationException is unwrapped so that the Lua error carries the
                // message of the exception actually thrown.
                Exception inner = exception is TargetInvocationException && exception.InnerException != null ? exception.InnerException : exception;
                SiCRTLua.SetError(state, inner.Message);
            }
            return state;
        }

        // __gc of a CLR object held by Lua: the reference is released.
        internal static unsafe LuaState* LuaGcCallbackFunc(LuaState* state, LuaState* rParams)
        {
            SiCRTLua.ReleaseValues(rParams);
            return state;
        }
    }

    internal partial class SiCLuaGlueForStatics
    {
        // Collects the static [SiCLuaFunction] methods of the assembly's [SiCLuaAutoRegister] types and registers them.
        public SiCLuaGlueForStatics(Assembly assembly)
        {
            Type[] types;
            try
            {
                types = assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                types = e.Types; // a type whose assembly can't be loaded here (WPF under Mono) stays null
            }
            foreach (Type type in types)
            {
                // A null entry counts as a type without the attribute.
                object[] attributes = type == null ? new object[0] : type.GetCustomAttributes(typeof(SiCLuaAutoRegisterAttribute), false);
                if (attributes.Length != 0)
                {
                    AddLuaFunctions(type, ((SiCLuaAutoRegisterAttribute)attributes[0]).NameSpace, true);
                }
            }
            // Handlers are registered only after every type of the assembly has been scanned.
            foreach (SiCAPILuaHandler handler in HandlerList)
            {
                handler.Register();
            }
        }
    }

    public partial class SiCLuaTypeDescriptor
    {
        public SiCLuaTypeDescriptor(Type type)
        {
            m_type = type;
            m_libraryName = SiCLuaObjectContext.GetLibNameOfType(type, false);
        }

        // The library's metatable reaches its functions through their callback pointers.
        internal IntPtr GetLuaFunction(string name)
        {
            SiCAPILuaHandler handler = GetHandler(name);
            // A name without a handler gives IntPtr.Zero instead of throwing.
            return handler == null ? IntPtr.Zero : handler.GetLuaCallbackCDeclPointer();
        }
    }
}
