// Stand-in for the core's work indicator: it keeps the callback the GUI registered and, to show or hide the
// indicator, calls it with native work indicator data (a block holding a GCHandle of the managed data it was
// built from, as the RT's payload blocks do).
using System;
using System.Runtime.InteropServices;

internal static unsafe class SiCRTWorkIndicator
{
    private static IntPtr s_callback;

    internal static void RegisterCallback(IntPtr callback) => s_callback = callback;

    internal static bool ShowOrHide(VelleVan.Consts.SWorkIndicatorMsgData data)
    {
        if (s_callback == IntPtr.Zero) return false;
        var block = (IntPtr*)Marshal.AllocHGlobal(2 * IntPtr.Size);
        block[0] = GCHandle.ToIntPtr(GCHandle.Alloc(data));
        block[1] = IntPtr.Zero;
        try
        {
            ((delegate* unmanaged[Stdcall]<void*, void>)s_callback)(block);
            return true;
        }
        finally
        {
            GCHandle.FromIntPtr(block[0]).Free();
            Marshal.FreeHGlobal((IntPtr)block);
        }
    }
}
