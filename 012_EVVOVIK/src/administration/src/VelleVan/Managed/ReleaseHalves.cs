// The release halves of this folder's partial interop handles: each frees its native copy through the RT.
namespace Managed.interop
{
    internal partial class NativeEtHandle
    {
        unsafe void ReleaseNative() { if (toPtr != null) { Module1.delete(toPtr, (ulong)sizeof(global::ElementTypeNative)); toPtr = null; } }
    }
    internal partial class RestorationErHandle
    {
        unsafe void ReleaseNative() { if (toPtr != null) { Module1.delete(toPtr, (ulong)sizeof(global::RestorationElementNative)); toPtr = null; } }
    }
}
