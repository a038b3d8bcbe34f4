// Stand-in for the Lua engine inside the native runtime (lua_State and the RT's glue-function table). The RT
// keeps each registered glue function (SiCRTLuaGlueFunctionCallback: name, help, C callback pointer) in a table
// by name; a Lua call reaches the callback with the state and a parameter state holding Lua-like values (numbers
// as double, strings, booleans, CLR objects). Methods, fields and operators of a registered .NET type (its
// SiCLuaTypeDescriptor library) are reached through the object's metatable, here by the descriptor's functions.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using VelleVan;

[StructLayout(LayoutKind.Sequential)]
internal struct LuaState
{
    internal IntPtr m_values;   // GCHandle of the value stack (List<object>)
    internal IntPtr m_error;    // GCHandle of the error message raised by a callback, or zero
}

[StructLayout(LayoutKind.Sequential)]
internal struct SiCRTLuaGlueFunctionCallback
{
    internal IntPtr m_name;     // GCHandle of the function name
    internal IntPtr m_help;     // GCHandle of the help text
    internal IntPtr m_function; // LuaCallbackCDecl pointer
}

internal static unsafe class SiCRTLua
{
    private static readonly Dictionary<string, IntPtr> s_functions = new Dictionary<string, IntPtr>();

    internal static SiCRTLuaGlueFunctionCallback* RegisterGlueFunction(string name, string help, IntPtr function)
    {
        var p = (SiCRTLuaGlueFunctionCallback*)Marshal.AllocHGlobal(sizeof(SiCRTLuaGlueFunctionCallback));
        p->m_name = GCHandle.ToIntPtr(GCHandle.Alloc(name));
        p->m_help = GCHandle.ToIntPtr(GCHandle.Alloc(help));
        p->m_function = function;
        lock (s_functions) s_functions[name] = (IntPtr)p;
        return p;
    }

    internal static void UnregisterGlueFunction(SiCRTLuaGlueFunctionCallback* p)
    {
        string name = (string)GCHandle.FromIntPtr(p->m_name).Target;
        lock (s_functions)
            if (s_functions.TryGetValue(name, out IntPtr q) && q == (IntPtr)p) s_functions.Remove(name);
        GCHandle.FromIntPtr(p->m_name).Free();
        GCHandle.FromIntPtr(p->m_help).Free();
        Marshal.FreeHGlobal((IntPtr)p);
    }

    // A global glue function called from a script: name(args...).
    internal static object[] Call(string name, params object[] args)
    {
        IntPtr p;
        lock (s_functions)
            if (!s_functions.TryGetValue(name, out p)) throw new SiCLuaException("attempt to call a nil value (global '" + name + "')");
        return CallFunction(((SiCRTLuaGlueFunctionCallback*)p)->m_function, args);
    }

    // obj:name(args...) / obj.field / obj + other through the metatable of obj's registered type.
    internal static object[] CallMethod(object self, string name, params object[] args)
    {
        for (Type type = self.GetType(); type != null; type = type.BaseType)
        {
            SiCLuaTypeDescriptor descriptor = SiCLuaTypeDescriptor.GetDescriptor(type);
            IntPtr function = descriptor == null ? IntPtr.Zero : descriptor.GetLuaFunction(name);
            if (function != IntPtr.Zero)
            {
                var all = new object[args.Length + 1];
                all[0] = self;
                args.CopyTo(all, 1);
                return CallFunction(function, all);
            }
        }
        throw new SiCLuaException("attempt to call a nil value (method '" + name + "')");
    }

    private static object[] CallFunction(IntPtr function, object[] args)
    {
        LuaState* state = NewState(new List<object>());
        LuaState* rParams = NewState(new List<object>(args));
        try
        {
            LuaState* result = ((delegate* unmanaged[Cdecl]<LuaState*, LuaState*, LuaState*>)function)(state, rParams);
            if (result->m_error != IntPtr.Zero) throw new SiCLuaException((string)GCHandle.FromIntPtr(result->m_error).Target);
            return GetValues(result).ToArray();
        }
        finally
        {
            Close(rParams);
            Close(state);
        }
    }

    internal static LuaState* NewState(List<object> values)
    {
        var s = (LuaState*)Marshal.AllocHGlobal(sizeof(LuaState));
        s->m_values = GCHandle.ToIntPtr(GCHandle.Alloc(values));
        s->m_error = IntPtr.Zero;
        return s;
    }

    internal static void Close(LuaState* s)
    {
        GCHandle.FromIntPtr(s->m_values).Free();
        if (s->m_error != IntPtr.Zero) GCHandle.FromIntPtr(s->m_error).Free();
        Marshal.FreeHGlobal((IntPtr)s);
    }

    internal static List<object> GetValues(LuaState* s) => (List<object>)GCHandle.FromIntPtr(s->m_values).Target;

    internal static void Push(LuaState* s, IList values)
    {
        foreach (object v in values) GetValues(s).Add(v);
    }

    internal static void SetError(LuaState* s, string message)
    {
        if (s->m_error == IntPtr.Zero) s->m_error = GCHandle.ToIntPtr(GCHandle.Alloc(message));
    }

    // __gc: the script no longer holds the CLR objects of this state.
    internal static void ReleaseValues(LuaState* s) => GetValues(s).Clear();
}
