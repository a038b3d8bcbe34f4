// The release halves of SiCCommonsIDL.cs's partial interop handles: each frees its native copy.
namespace Managed.interop
{
    internal partial class UnmanagedHandle
    {
        /// <summary>
        /// CleanUp skips a null toPtr. Otherwise Marshal_Helpers.Delete gets the pointer and the
        /// byte size of NativeBlock0554, and toPtr is cleared so that another CleanUp does nothing.
        /// </summary>
        unsafe void CleanUp() { if (toPtr != null) { global::Marshal_Helpers.Delete(toPtr, (ulong)sizeof(global::NativeBlock0554)); toPtr = null; } }
    }
    internal partial class PortalComLabProfileHandle
    {
        unsafe void CleanUp() { if (toPtr != null) { global::Marshal_Helpers.Delete(toPtr, (ulong)sizeof(global::SiSPortalComLabProfileData)); toPtr = null; } }
    }
    internal partial class PortalUpdateChatIconDataHandle
    {
        unsafe void CleanUp() { if (toPtr != null) { global::Marshal_Helpers.Delete(toPtr, (ulong)sizeof(global::SiSMessageWFAPortalUpdateChatIconData)); toPtr = null; } }
    }
    internal partial class PortalConfigurationDataHandle
    {
        /// <summary>
        /// The portal configuration handle sizes SiSMessageWFAPortalConfigurationData, and this
        /// sizeof must name the same type that the pointer targets.
        /// </summary>
        unsafe void CleanUp() { if (toPtr != null) { global::Marshal_Helpers.Delete(toPtr, (ulong)sizeof(global::SiSMessageWFAPortalConfigurationData)); toPtr = null; } }
    }
    internal partial class PortalDateTimeDataHandle
    {
        /// <summary>
        /// Deletion goes through the global Marshal_Helpers class, named with global:: so that a
        /// Managed.interop member of that name cannot capture it.
        /// </summary>
        unsafe void CleanUp() { if (toPtr != null) { global::Marshal_Helpers.Delete(toPtr, (ulong)sizeof(global::SiSMessageWFAPortalDateTimeData)); toPtr = null; } }
    }
}
