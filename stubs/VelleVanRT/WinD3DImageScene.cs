// Stand-in for the native WinD3DImageScene renderer (a Direct3D scene window hosted in WPF) and for the core's
// user-interface callbacks (user notification, system information value). The renderer creates a host window
// per scene whose messages go to the module's scene window procedure (Module1.MsgSiCAPID3DImageSceneWindow) and
// hands out a dummy IUnknown target surface with a reference count.
using System;
using System.Runtime.InteropServices;
using VelleVan.Consts;

internal static unsafe class WinD3DImageScene
{
    [StructLayout(LayoutKind.Sequential)]
    private struct SceneWindow { internal int scene; internal int spaceball; internal IntPtr surface; }

    [UnmanagedFunctionPointer(CallingConvention.StdCall)] private delegate uint RefFn(IntPtr self);
    [UnmanagedFunctionPointer(CallingConvention.StdCall)] private delegate int QueryInterfaceFn(IntPtr self, Guid* iid, IntPtr* ppv);
    private static readonly QueryInterfaceFn s_queryInterface = (self, iid, ppv) => { *ppv = IntPtr.Zero; return unchecked((int)0x80004002); };
    private static readonly RefFn s_addRef = self => (uint)++((int*)self)[2];
    private static readonly RefFn s_release = self =>
    {
        int count = --((int*)self)[2];
        if (count == 0) Marshal.FreeHGlobal(self);
        return (uint)count;
    };
    private static IntPtr s_surfaceVTable;

    internal static HWND__* Create(ED3DImageScenes scene, IntPtr hwndParent, string hostName, int width, int height)
    {
        var window = (SceneWindow*)Marshal.AllocHGlobal(sizeof(SceneWindow));
        window->scene = (int)scene;
        window->spaceball = 0;
        window->surface = NewSurface();
        return (HWND__*)window;
    }

    internal static void* GetTargetSurface(HWND__* hWnd) => (void*)((SceneWindow*)hWnd)->surface;

    internal static void Destroy(HWND__* hWnd)
    {
        var window = (SceneWindow*)hWnd;
        Marshal.Release(window->surface);
        Marshal.FreeHGlobal((IntPtr)window);
    }

    // posted messages are queued to the scene window's own thread, which the stand-in doesn't run
    internal static void PostMessage(HWND__* hWnd, int message, IntPtr wParam, IntPtr lParam) { }

    internal static IntPtr SendMessage(HWND__* hWnd, int message, IntPtr wParam, IntPtr lParam)
        => (IntPtr)Module1.MsgSiCAPID3DImageSceneWindow(hWnd, (uint)message, (ulong)(long)wParam, (long)lParam);

    internal static bool SetSpaceballActive(HWND__* hWnd, bool active)
    {
        ((SceneWindow*)hWnd)->spaceball = active ? 1 : 0;
        return true;
    }

    internal static bool IsSpaceballActive(HWND__* hWnd) => ((SceneWindow*)hWnd)->spaceball != 0;

    private static IntPtr NewSurface()
    {
        if (s_surfaceVTable == IntPtr.Zero)
        {
            var vtable = (IntPtr*)Marshal.AllocHGlobal(3 * IntPtr.Size);
            vtable[0] = Marshal.GetFunctionPointerForDelegate(s_queryInterface);
            vtable[1] = Marshal.GetFunctionPointerForDelegate(s_addRef);
            vtable[2] = Marshal.GetFunctionPointerForDelegate(s_release);
            s_surfaceVTable = (IntPtr)vtable;
        }
        var surface = (IntPtr*)Marshal.AllocHGlobal(2 * IntPtr.Size);
        surface[0] = s_surfaceVTable;
        ((int*)surface)[2] = 1;
        return (IntPtr)surface;
    }
}

// The core's user-interface side: keeps the two callback pointers it calls with native data carrying a payload
// block (SiCRTMessageBus.NewData) of the managed data.
internal static class SiCRTUserInterface
{
    internal static IntPtr ShowUserNotificationCallback;
    internal static IntPtr GetSystemInformationManagerValueCallback;
}
