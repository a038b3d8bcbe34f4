// Stand-in for the C++/CLI module's runtime support that source/Module1.cs calls: the CRT's managed start-up
// and exit state (namespace CrtImplementationDetails), the atexit/exit callback tables, malloc, the GCHandle
// slots of LanguageSupport, DefWindowProcW of the window host, and lstrlenA (SiCEncoding).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace CrtImplementationDetails
{
    internal enum Progress { Unknown, Started, Finished }

    internal class ModuleLoadException : Exception
    {
        public ModuleLoadException(string message) : base(message) { }
        public ModuleLoadException(string message, Exception innerException) : base(message, innerException) { }
    }

    internal class ModuleLoadExceptionHandlerException : ModuleLoadException
    {
        public ModuleLoadExceptionHandlerException(string message, Exception innerException, Exception nestedException)
            : base(message, innerException) { }
    }

    // Runs the module's uninitialize handlers, last added first, when the domain unloads or the process exits.
    internal sealed class ModuleUninitializer
    {
        internal static readonly ModuleUninitializer _ModuleUninitializer = new ModuleUninitializer();
        private readonly Stack<EventHandler> handlers = new Stack<EventHandler>();

        private ModuleUninitializer()
        {
            AppDomain.CurrentDomain.DomainUnload += Run;
            AppDomain.CurrentDomain.ProcessExit += Run;
        }

        internal void AddHandler(EventHandler handler) { lock (handlers) handlers.Push(handler); }

        private void Run(object sender, EventArgs e)
        {
            while (true)
            {
                EventHandler h;
                lock (handlers) { if (handlers.Count == 0) return; h = handlers.Pop(); }
                h(sender, e);
            }
        }
    }
}

internal enum __scrt_native_startup_state { uninitialized, initializing, initialized }

internal partial class Module1
{
    internal static int __scrt_native_dllmain_reason = 1;
    internal static __scrt_native_startup_state __scrt_current_native_startup_state;
    internal static bool hgt, hgv, hgy, hgz, hhb;
    internal static int hgo, hgw, hgx;
    internal static CrtImplementationDetails.Progress hgq, hgs, hha, hhc;

    private static readonly List<IntPtr> exitTable = new List<IntPtr>();

    /// <summary>
    /// AllocHGlobal throws OutOfMemoryException when it fails, whereas the CRT's malloc returns
    /// null.
    /// </summary>
    internal static unsafe void* malloc(ulong size) => (void*)Marshal.AllocHGlobal((IntPtr)(long)size);

    internal static unsafe void delete(void* p) => Marshal.FreeHGlobal((IntPtr)p);

    internal static unsafe int _atexit_m(delegate*<void> function)
    {
        lock (exitTable) exitTable.Add((IntPtr)function);
        return 0;
    }

    // Runs the functions registered with _atexit_m, last registered first.
    internal static unsafe void _exit_callback()
    {
        IntPtr[] functions;
        lock (exitTable) { functions = exitTable.ToArray(); exitTable.Clear(); }
        for (int i = functions.Length - 1; i >= 0; --i)
            ((delegate*<void>)functions[i])();
    }

    internal static void _app_exit_callback() => _exit_callback();

    /// <summary>
    /// This only resets the start-up state, unlike the CRT's _cexit, which also runs the atexit
    /// handlers and flushes the streams.
    /// </summary>
    internal static void _cexit() => __scrt_current_native_startup_state = __scrt_native_startup_state.uninitialized;

    // The module's own static objects hold nothing in the stand-in: its exit handler has nothing to release.
    internal static void mvl() { }

    internal static bool nnm() => hgx != 0;

    internal static bool nnn() => __scrt_current_native_startup_state != __scrt_native_startup_state.uninitialized;

    internal static void nnq() { hgz = true; hgq = CrtImplementationDetails.Progress.Finished; }

    // LanguageSupport::Initialize: default domain, unload events, the native part marked loaded.
    internal static unsafe void noe(CrtImplementationDetails.LanguageSupport* d)
    {
        InitializeDefaultAppDomain(d);
        RegisterUnloadEvents(d);
        hgx = 1;
        hgt = true;
        __scrt_current_native_startup_state = __scrt_native_startup_state.initialized;
    }

    internal static unsafe void noh() => RunExitCallbacks(null);

    internal static unsafe void AllocHandle(HandleSlot* d) => *(long*)d = (long)GCHandle.ToIntPtr(GCHandle.Alloc(null));

    internal static unsafe void SetHandleTarget(HandleSlot* d, string target)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)d));
        handle.Target = target;
    }

    internal static unsafe void FreeHandle(HandleSlot* d)
    {
        if (*(long*)d != 0) GCHandle.FromIntPtr(new IntPtr(*(long*)d)).Free();
        *(long*)d = 0;
    }

    // The scene window host has no window class of its own: DefWindowProcW answers every message with 0.
    internal static unsafe long DefWindowProcW(HWND__* hWnd, uint msg, ulong wParam, long lParam) => 0L;

    /// <summary>
    /// A null pointer is read here, whereas lstrlenA gives 0 for null.
    /// </summary>
    internal static unsafe int lstrlenA(sbyte* str)
    {
        int n = 0;
        while (str[n] != 0) ++n;
        return n;
    }
}
