// The release halves of this folder's partial interop handles: each frees its native copy through the RT.
namespace Managed.interop
{
    internal partial class PortalComFileInfoHandle
    {
        /// <summary>
        /// FreeNative does nothing when toPtr is null. Otherwise it passes the pointer and the byte
        /// size of SiSPortalComFileInfo to Module1.delete and nulls toPtr. Traced over two calls,
        /// the first frees and clears, and the second sees null and returns.
        /// </summary>
        unsafe void FreeNative() { if (toPtr != null) { Module1.delete(toPtr, (ulong)sizeof(global::SiSPortalComFileInfo)); toPtr = null; } }
    }
    internal partial class PortalComShadeInfoHandle
    {
        unsafe void FreeNative() { if (toPtr != null) { Module1.delete(toPtr, (ulong)sizeof(global::SiSPortalComShadeInfo)); toPtr = null; } }
    }
    internal partial class NativeHandle02
    {
        /// <summary>
        /// NativeHandle02 frees a NativeBlock0453, and the handle numbers and block numbers don't
        /// correspond, so check the sizeof against the struct toPtr points to whenever either one
        /// changes.
        /// </summary>
        unsafe void FreeNative() { if (toPtr != null) { Module1.delete(toPtr, (ulong)sizeof(global::NativeBlock0453)); toPtr = null; } }
    }
    internal partial class NativeHandle03
    {
        unsafe void FreeNative() { if (toPtr != null) { Module1.delete(toPtr, (ulong)sizeof(global::NativeBlock0463)); toPtr = null; } }
    }
    internal partial class NewMillUsedBurHandle
    {
        unsafe void FreeNative() { if (toPtr != null) { Module1.delete(toPtr, (ulong)sizeof(global::SiSNewMillUsedBur)); toPtr = null; } }
    }
    internal partial class NativeHandle04
    {
        unsafe void FreeNative() { if (toPtr != null) { Module1.delete(toPtr, (ulong)sizeof(global::NativeBlock0474)); toPtr = null; } }
    }
    internal partial class NewMillSelectionListKeyHandle
    {
        /// <summary>
        /// SiCNewMillSelectionListKey is sized here, a SiC type among SiS structs, but the size
        /// must still be that of toPtr's target.
        /// </summary>
        unsafe void FreeNative() { if (toPtr != null) { Module1.delete(toPtr, (ulong)sizeof(global::SiCNewMillSelectionListKey)); toPtr = null; } }
    }
    internal partial class NativeHandle05
    {
        unsafe void FreeNative() { if (toPtr != null) { Module1.delete(toPtr, (ulong)sizeof(global::NativeBlock0044)); toPtr = null; } }
    }
    internal partial class NativeHandle06
    {
        /// <summary>
        /// From NativeHandle06 on, several handles free NativeRecordNN structs instead of
        /// NativeBlockNNNN ones, and the same null check and clearing apply.
        /// </summary>
        unsafe void FreeNative() { if (toPtr != null) { Module1.delete(toPtr, (ulong)sizeof(global::NativeRecord06)); toPtr = null; } }
    }
    internal partial class NativeHandle07
    {
        unsafe void FreeNative() { if (toPtr != null) { Module1.delete(toPtr, (ulong)sizeof(global::NativeRecord07)); toPtr = null; } }
    }
    internal partial class NativeHandle08
    {
        unsafe void FreeNative() { if (toPtr != null) { Module1.delete(toPtr, (ulong)sizeof(global::NativeBlock0294)); toPtr = null; } }
    }
    internal partial class NativeHandle01
    {
        /// <summary>
        /// NativeHandle01 sits between 08 and 09, but the order has no effect, since each partial
        /// class only adds its own method.
        /// </summary>
        unsafe void FreeNative() { if (toPtr != null) { Module1.delete(toPtr, (ulong)sizeof(global::NativeRecord01)); toPtr = null; } }
    }
    internal partial class NativeHandle09
    {
        unsafe void FreeNative() { if (toPtr != null) { Module1.delete(toPtr, (ulong)sizeof(global::NativeRecord09)); toPtr = null; } }
    }
    internal partial class NativeHandle10
    {
        unsafe void FreeNative() { if (toPtr != null) { Module1.delete(toPtr, (ulong)sizeof(global::NativeRecord10)); toPtr = null; } }
    }
    internal partial class PortalComProductInfoHandle
    {
        /// <summary>
        /// This is the last of the fifteen handles. Like the others, FreeNative is private, so only
        /// code inside PortalComProductInfoHandle can call it.
        /// </summary>
        unsafe void FreeNative() { if (toPtr != null) { Module1.delete(toPtr, (ulong)sizeof(global::SiSPortalComProductInfo)); toPtr = null; } }
    }
}
