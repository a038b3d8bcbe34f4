// Stand-in for the native HID device manager of the product's core (the 3D mouse / spaceball read through raw
// input, WM_INPUT) and its NativeModule entry points. Data evaluation is active once initialized for a window,
// and a raw input packet is taken while it is.
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential)]
internal unsafe struct HIDDeviceManager
{
    internal int evaluating;
}

internal static unsafe partial class NativeModule
{
    private static HIDDeviceManager* s_hidDeviceManager;

    internal static HIDDeviceManager* GetHIDDeviceManager()
    {
        if (s_hidDeviceManager == null)
        {
            s_hidDeviceManager = (HIDDeviceManager*)Marshal.AllocHGlobal(sizeof(HIDDeviceManager));
            *s_hidDeviceManager = default(HIDDeviceManager);
        }
        return s_hidDeviceManager;
    }

    internal static bool InitializeHIDDeviceManager(HIDDeviceManager* manager, HWND__* hWnd)
    {
        manager->evaluating = hWnd != null ? 1 : 0;
        return manager->evaluating != 0;
    }

    internal static bool IsDataEvaluationActive(HIDDeviceManager* manager) => manager->evaluating != 0;

    internal static bool OnRawInput(HIDDeviceManager* manager, uint wInputCode, HRAWINPUT__* pRawInput, uint uFlags)
        => manager->evaluating != 0 && pRawInput != null;
}
