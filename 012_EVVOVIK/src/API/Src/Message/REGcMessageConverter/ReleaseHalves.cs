// The release halves of this folder's partial interop handles: each frees its native copy through the RT.
using VelleVan.Conversion;
namespace Managed.interop
{
    internal partial class NativeControlKeyHandle
    {
        /// <summary>
        /// The null test turns a repeat call into a no-op, and resetting toPtr after the release
        /// keeps the same block from going to RTDelete twice; the byte count given is
        /// sizeof(SiCControlKey).
        /// </summary>
        unsafe void SiCControlKeyWrapperDestructor() { if (toPtr != null) { GcRTMallocer.RTDelete(toPtr, (ulong)sizeof(global::SiCControlKey)); toPtr = null; } }
    }
    internal partial class NativeContextKeyHandle
    {
        /// <summary>
        /// Same guard and reset; the count is sizeof(SiCNewMillContextKey).
        /// </summary>
        unsafe void SiCNewMillContextKeyWrapperDestructor() { if (toPtr != null) { GcRTMallocer.RTDelete(toPtr, (ulong)sizeof(global::SiCNewMillContextKey)); toPtr = null; } }
    }
    internal partial class NativeWorkflowStateHandle
    {
        /// <summary>
        /// Here the released size comes from sizeof(NativeBlock0444).
        /// </summary>
        unsafe void NativeWorkflowStateHandleDestructor() { if (toPtr != null) { GcRTMallocer.RTDelete(toPtr, (ulong)sizeof(global::NativeBlock0444)); toPtr = null; } }
    }
    internal partial class NativeDeviceChangeDataHandle
    {
        /// <summary>
        /// Guarded the same way, with sizeof(SiSDeviceChangeData) as the count.
        /// </summary>
        unsafe void SiSDeviceChangeDataWrapperDestructor() { if (toPtr != null) { GcRTMallocer.RTDelete(toPtr, (ulong)sizeof(global::SiSDeviceChangeData)); toPtr = null; } }
    }
    internal partial class NativeDeviceChangedEventDataHandle
    {
        /// <summary>
        /// RTDelete receives sizeof(SiSDeviceChangedEventData) along with the pointer.
        /// </summary>
        unsafe void SiSDeviceChangedEventDataWrapperDestructor() { if (toPtr != null) { GcRTMallocer.RTDelete(toPtr, (ulong)sizeof(global::SiSDeviceChangedEventData)); toPtr = null; } }
    }
    internal partial class NativeInstrumentsChangeResponseHandle
    {
        /// <summary>
        /// Same pattern, sized by SiSInstrumentsChangeResponseData.
        /// </summary>
        unsafe void SiSInstrumentsChangeResponseDataWrapperDestructor() { if (toPtr != null) { GcRTMallocer.RTDelete(toPtr, (ulong)sizeof(global::SiSInstrumentsChangeResponseData)); toPtr = null; } }
    }
}
