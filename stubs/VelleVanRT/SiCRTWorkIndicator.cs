// Stand-in for the core's work indicator: it keeps the callback the GUI registered and, to show or hide the
// indicator, calls it with a native work indicator data block (an RT payload block: a GCHandle of the managed data
// it was built from, see SiCRTMessageBus.NewData). The GUI side reads the block through SharpToATL/ResCxx.
using System;
using System.Runtime.InteropServices;

internal static unsafe class SiCRTWorkIndicator
{
    private static IntPtr s_callback;

    internal static void RegisterCallback(IntPtr callback) => s_callback = callback;

    internal static bool ShowOrHide(VelleVan.Consts.SWorkIndicatorMsgData data)
    {
        if (s_callback == IntPtr.Zero) return false;
        void* block = SiCRTMessageBus.NewData(data);
        try
        {
            ((delegate* unmanaged[Stdcall]<void*, void>)s_callback)(block);
            return true;
        }
        finally
        {
            SiCRTMessageBus.FreeData(block);
        }
    }
}

// the work indicator data block as the GUI reads it: the managed data it was built from
[StructLayout(LayoutKind.Sequential)]
internal struct SWorkIndicatorMsgDataBlock
{
    private IntPtr m_data;

    public static unsafe implicit operator VelleVan.Consts.SWorkIndicatorMsgData(SWorkIndicatorMsgDataBlock block)
        => SiCRTMessageBus.To<VelleVan.Consts.SWorkIndicatorMsgData>(&block);
}

internal static unsafe partial class SharpToATL
{
    internal static SWorkIndicatorMsgDataBlock* ConvertToPtr(VelleVan.Consts.SWorkIndicatorMsgData* p, Type resource)
        => (SWorkIndicatorMsgDataBlock*)p;
}

internal sealed partial class ResCxx
{
    internal Type SWorkIndicatorMsgData { get { return typeof(VelleVan.Consts.SWorkIndicatorMsgData); } }
}
