// The release halves of this folder's partial interop handles: each frees its native copy through the RT.
namespace Managed.interop
{
    internal partial class NativeStreamHandle2
    {
        /// <summary>
        /// ReleaseNative only frees once: with toPtr set, it hands the pointer and the byte size of
        /// NativeBlock0544 to native.delete and clears toPtr. A repeat call, or a call on a handle
        /// that never allocated, returns without freeing.
        /// </summary>
        unsafe void ReleaseNative() { if (toPtr != null) { native.delete(toPtr, (ulong)sizeof(global::NativeBlock0544)); toPtr = null; } }
    }
    internal partial class CameraInfoHandle
    {
        unsafe void ReleaseNative() { if (toPtr != null) { native.delete(toPtr, (ulong)sizeof(global::SiSPortalComCameraInfo)); toPtr = null; } }
    }
    internal partial class ConfigurationHandle
    {
        /// <summary>
        /// Here the freed struct is SiSPortalComConfiguration; sizeof is taken of the global struct
        /// type, not of the handle class.
        /// </summary>
        unsafe void ReleaseNative() { if (toPtr != null) { native.delete(toPtr, (ulong)sizeof(global::SiSPortalComConfiguration)); toPtr = null; } }
    }
    internal partial class DateTimeDataHandle
    {
        unsafe void ReleaseNative() { if (toPtr != null) { native.delete(toPtr, (ulong)sizeof(global::SiSMessageGUIPortalDateTimeData)); toPtr = null; } }
    }
    internal partial class DeviceTypeItemHandle
    {
        unsafe void ReleaseNative() { if (toPtr != null) { native.delete(toPtr, (ulong)sizeof(global::SiSDeviceTypeItem)); toPtr = null; } }
    }
    internal partial class NativeCounterHandle
    {
        /// <summary>
        /// NativeCounterHandle pairs with NativeBlock0114, and the sizeof must name the same struct
        /// that toPtr points to.
        /// </summary>
        unsafe void ReleaseNative() { if (toPtr != null) { native.delete(toPtr, (ulong)sizeof(global::NativeBlock0114)); toPtr = null; } }
    }
    internal partial class ListMenuDataHandle
    {
        unsafe void ReleaseNative() { if (toPtr != null) { native.delete(toPtr, (ulong)sizeof(global::SiSMessageGUIListMenuData)); toPtr = null; } }
    }
    internal partial class MillSelectionButtonHandle
    {
        unsafe void ReleaseNative() { if (toPtr != null) { native.delete(toPtr, (ulong)sizeof(global::SiSNewMillSelectionListButton)); toPtr = null; } }
    }
    internal partial class NativeRecordHandle2
    {
        /// <summary>
        /// Clearing toPtr after delete is what stops a later ReleaseNative from passing the same
        /// pointer again.
        /// </summary>
        unsafe void ReleaseNative() { if (toPtr != null) { native.delete(toPtr, (ulong)sizeof(global::NativeBlock0323)); toPtr = null; } }
    }
}
