// The release halves of this folder's partial interop handles: each frees its native copy through the RT.
namespace Managed.interop
{
    internal partial class AcqDeviceInfoMarshaler
    {
        /// <summary>
        /// Release can be called more than once. While toPtr is set, it passes toPtr and the byte
        /// size of SiSAcqDeviceInfo to CRTMech.delete and then nulls toPtr. A second call therefore
        /// finds null and does nothing, and so does a call on a handle that never held a native
        /// copy.
        /// </summary>
        unsafe void Release() { if (toPtr != null) { CRTMech.delete(toPtr, (ulong)sizeof(global::SiSAcqDeviceInfo)); toPtr = null; } }
    }
    internal partial class NativeBufferMarshaler
    {
        /// <summary>
        /// The size given to delete must be that of the struct toPtr points to, here
        /// NativeBufferBlock, so changing the pointer's type means changing this sizeof too.
        /// </summary>
        unsafe void Release() { if (toPtr != null) { CRTMech.delete(toPtr, (ulong)sizeof(global::NativeBufferBlock)); toPtr = null; } }
    }
    internal partial class NativeElementMarshaler
    {
        unsafe void Release() { if (toPtr != null) { CRTMech.delete(toPtr, (ulong)sizeof(global::NativeElement)); toPtr = null; } }
    }
    internal partial class NativeEntryMarshaler
    {
        unsafe void Release() { if (toPtr != null) { CRTMech.delete(toPtr, (ulong)sizeof(global::NativeEntry)); toPtr = null; } }
    }
    internal partial class NativeHandleMarshaler
    {
        unsafe void Release() { if (toPtr != null) { CRTMech.delete(toPtr, (ulong)sizeof(global::NativeHandle)); toPtr = null; } }
    }
    internal partial class NativeItemMarshaler
    {
        unsafe void Release() { if (toPtr != null) { CRTMech.delete(toPtr, (ulong)sizeof(global::NativeItem)); toPtr = null; } }
    }
    internal partial class NativeRecordMarshaler
    {
        unsafe void Release() { if (toPtr != null) { CRTMech.delete(toPtr, (ulong)sizeof(global::NativeRecord)); toPtr = null; } }
    }
    internal partial class NativeSegmentMarshaler
    {
        unsafe void Release() { if (toPtr != null) { CRTMech.delete(toPtr, (ulong)sizeof(global::NativeSegment)); toPtr = null; } }
    }
    internal partial class NativeValueMarshaler
    {
        /// <summary>
        /// NativeValueMarshaler frees a NativeBlock0624, not a struct named after the class, so
        /// keep this pairing when editing either side.
        /// </summary>
        unsafe void Release() { if (toPtr != null) { CRTMech.delete(toPtr, (ulong)sizeof(global::NativeBlock0624)); toPtr = null; } }
    }
    internal partial class StringArrayMarshaler
    {
        /// <summary>
        /// This is the last of the ten handles here, and each passes sizeof of its own struct, cast
        /// to ulong for the size argument of delete.
        /// </summary>
        unsafe void Release() { if (toPtr != null) { CRTMech.delete(toPtr, (ulong)sizeof(global::CStringArray)); toPtr = null; } }
    }
}
