// The release halves of this folder's partial interop handles: each frees its native copy through the RT.
namespace Managed.interop
{
    internal partial class RestorationCreateHandle
    {
        /// <summary>
        /// Checking toPtr first makes a second call do nothing, and nulling it after
        /// NativeMethods.Delete keeps the block from being deleted twice; the size passed is
        /// sizeof(SRestorationCreateData).
        /// </summary>
        unsafe void FreeNative() { if (toPtr != null) { NativeMethods.Delete(toPtr, (ulong)sizeof(global::SRestorationCreateData)); toPtr = null; } }
    }
    internal partial class NativeListHandle
    {
        /// <summary>
        /// Same guard and reset, sized by NativeListStruct.
        /// </summary>
        unsafe void FreeNative() { if (toPtr != null) { NativeMethods.Delete(toPtr, (ulong)sizeof(global::NativeListStruct)); toPtr = null; } }
    }
    internal partial class ValueDataHandle
    {
        /// <summary>
        /// Passes sizeof(SiSValueData) along with the pointer.
        /// </summary>
        unsafe void FreeNative() { if (toPtr != null) { NativeMethods.Delete(toPtr, (ulong)sizeof(global::SiSValueData)); toPtr = null; } }
    }
    internal partial class NativeTableHandle
    {
        /// <summary>
        /// Same pattern for a block the size of NativeTableStruct.
        /// </summary>
        unsafe void FreeNative() { if (toPtr != null) { NativeMethods.Delete(toPtr, (ulong)sizeof(global::NativeTableStruct)); toPtr = null; } }
    }
    internal partial class CountdownDataMarshaler
    {
        /// <summary>
        /// This method and the next two release through Module1.delete instead of
        /// NativeMethods.Delete, with the same guard and reset.
        /// </summary>
        unsafe void FreeNative() { if (toPtr != null) { Module1.delete(toPtr, (ulong)sizeof(global::SiSMessageGUICountdownData)); toPtr = null; } }
    }
    internal partial class CrystalLayerBarMarshaler
    {
        /// <summary>
        /// Sized by SiSMessageGUICrystalLayerProgressBarData.
        /// </summary>
        unsafe void FreeNative() { if (toPtr != null) { Module1.delete(toPtr, (ulong)sizeof(global::SiSMessageGUICrystalLayerProgressBarData)); toPtr = null; } }
    }
    internal partial class BaseSenderInfoMarshaler
    {
        /// <summary>
        /// Sized by SiSMessageGUIBaseSenderInfo.
        /// </summary>
        unsafe void FreeNative() { if (toPtr != null) { Module1.delete(toPtr, (ulong)sizeof(global::SiSMessageGUIBaseSenderInfo)); toPtr = null; } }
    }
}
