// The release halves of this folder's partial interop handles: each frees its native copy through the RT.
namespace Managed.interop
{
    internal partial class PortalControlDataMarshaler
    {
        unsafe void ReleaseNativeData() { if (toPtr != null) { NativeMethods.Delete(toPtr, (ulong)sizeof(global::SiSMessageWFAPortalControlData)); toPtr = null; } }
    }
    internal partial class PortalOrderDataMarshaler
    {
        unsafe void ReleaseNativeData() { if (toPtr != null) { NativeMethods.Delete(toPtr, (ulong)sizeof(global::SiSMessageWFAPortalOrderData)); toPtr = null; } }
    }
    internal partial class MillInfoMarshaler
    {
        unsafe void ReleaseNativeData() { if (toPtr != null) { NativeMethods.Delete(toPtr, (ulong)sizeof(global::SiSMessageGUIShowMillInfo)); toPtr = null; } }
    }
}
