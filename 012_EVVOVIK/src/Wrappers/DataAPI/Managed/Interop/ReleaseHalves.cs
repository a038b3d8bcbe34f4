// The release halves of this folder's partial interop handles: each frees its native copy through the RT.
namespace Managed.interop
{
    internal partial class MenuKeyHandle
    {
        /// <summary>
        /// When toPtr is set, FreeNative passes it with the byte size of SiCMenuKey to
        /// NativeMethods.Delete and then sets it to null. When toPtr is already null, as after an
        /// earlier call, nothing happens.
        /// </summary>
        unsafe void FreeNative() { if (toPtr != null) { NativeMethods.Delete(toPtr, (ulong)sizeof(global::SiCMenuKey)); toPtr = null; } }
    }
    internal partial class NativeBufferHandle2
    {
        unsafe void FreeNative() { if (toPtr != null) { NativeMethods.Delete(toPtr, (ulong)sizeof(global::NativeBufferStruct)); toPtr = null; } }
    }
    internal partial class ContextHandleHolder
    {
        /// <summary>
        /// ContextHandleHolder frees a ContextNativeStruct. The size comes from that struct's
        /// layout, so a field added to it changes the size passed here without any edit.
        /// </summary>
        unsafe void FreeNative() { if (toPtr != null) { NativeMethods.Delete(toPtr, (ulong)sizeof(global::ContextNativeStruct)); toPtr = null; } }
    }
    internal partial class NativeMemoryHandle
    {
        unsafe void FreeNative() { if (toPtr != null) { NativeMethods.Delete(toPtr, (ulong)sizeof(global::NativeMemoryStruct)); toPtr = null; } }
    }
    internal partial class NativeBlockHandle2
    {
        unsafe void FreeNative() { if (toPtr != null) { NativeMethods.Delete(toPtr, (ulong)sizeof(global::NativeBlockStruct)); toPtr = null; } }
    }
    internal partial class OrthoExportHandle
    {
        /// <summary>
        /// SiSOrthoExportInfo is the struct sized for OrthoExportHandle. Taking sizeof of it needs
        /// the unsafe modifier, which each of these methods carries.
        /// </summary>
        unsafe void FreeNative() { if (toPtr != null) { NativeMethods.Delete(toPtr, (ulong)sizeof(global::SiSOrthoExportInfo)); toPtr = null; } }
    }
    internal partial class ItemBufferHandle
    {
        unsafe void FreeNative() { if (toPtr != null) { NativeMethods.Delete(toPtr, (ulong)sizeof(global::ItemBufferStruct)); toPtr = null; } }
    }
    internal partial class SelectionListKeyHandle
    {
        unsafe void FreeNative() { if (toPtr != null) { NativeMethods.Delete(toPtr, (ulong)sizeof(global::SiCSelectionListKey)); toPtr = null; } }
    }
    internal partial class WfaMenuSelectedHandle
    {
        unsafe void FreeNative() { if (toPtr != null) { NativeMethods.Delete(toPtr, (ulong)sizeof(global::SiSMessageWFAMenuSelectedData)); toPtr = null; } }
    }
    internal partial class AddDeviceResponseHandle
    {
        /// <summary>
        /// AddDeviceResponseHandle frees a SiSAddDeviceInfoResponse, and the (ulong) cast matches
        /// the size argument that Delete takes, as in every handle here.
        /// </summary>
        unsafe void FreeNative() { if (toPtr != null) { NativeMethods.Delete(toPtr, (ulong)sizeof(global::SiSAddDeviceInfoResponse)); toPtr = null; } }
    }
}
