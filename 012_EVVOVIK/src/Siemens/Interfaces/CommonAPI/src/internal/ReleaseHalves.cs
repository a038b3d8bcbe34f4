// The release halves of this folder's partial interop handles: each frees its native copy through the RT.
namespace Managed.interop
{
    internal partial class LhHandle
    {
        /// <summary>
        /// The null check makes a repeat call skip the delete, since toPtr is cleared right after
        /// NativeModule.Delete returns. The int from sizeof(LhNative) is cast to ulong for the
        /// call.
        /// </summary>
        unsafe void ReleaseNative() { if (toPtr != null) { NativeModule.Delete(toPtr, (ulong)sizeof(global::LhNative)); toPtr = null; } }
    }
    internal partial class ListTextDataHandle
    {
        /// <summary>
        /// Same guard and reset; the size comes from sizeof(SiSListTextData).
        /// </summary>
        unsafe void ReleaseNative() { if (toPtr != null) { NativeModule.Delete(toPtr, (ulong)sizeof(global::SiSListTextData)); toPtr = null; } }
    }
    internal partial class LjHandle
    {
        /// <summary>
        /// Releases a block sized by NativeBlock0224, then clears toPtr.
        /// </summary>
        unsafe void ReleaseNative() { if (toPtr != null) { NativeModule.Delete(toPtr, (ulong)sizeof(global::NativeBlock0224)); toPtr = null; } }
    }
    internal partial class MessageGUIWindowAppearanceDataHandle
    {
        /// <summary>
        /// Passes sizeof(SiSMessageGUIWindowAppearanceData) with the pointer, once only.
        /// </summary>
        unsafe void ReleaseNative() { if (toPtr != null) { NativeModule.Delete(toPtr, (ulong)sizeof(global::SiSMessageGUIWindowAppearanceData)); toPtr = null; } }
    }
    internal partial class MessageGUIAboutDialogDataHandle
    {
        /// <summary>
        /// Same null guard and reset for SiSMessageGUIAboutDialogData.
        /// </summary>
        unsafe void ReleaseNative() { if (toPtr != null) { NativeModule.Delete(toPtr, (ulong)sizeof(global::SiSMessageGUIAboutDialogData)); toPtr = null; } }
    }
    internal partial class MessageGUILegendDataHandle
    {
        /// <summary>
        /// Sized by SiSMessageGUILegendData; toPtr is null afterwards.
        /// </summary>
        unsafe void ReleaseNative() { if (toPtr != null) { NativeModule.Delete(toPtr, (ulong)sizeof(global::SiSMessageGUILegendData)); toPtr = null; } }
    }
    internal partial class MessageGUIPortalLabProfileDataHandle
    {
        /// <summary>
        /// Sized by SiSMessageGUIPortalLabProfileData, with the same guard.
        /// </summary>
        unsafe void ReleaseNative() { if (toPtr != null) { NativeModule.Delete(toPtr, (ulong)sizeof(global::SiSMessageGUIPortalLabProfileData)); toPtr = null; } }
    }
    internal partial class KfHandle
    {
        /// <summary>
        /// Hands NativeModule.Delete the size of KfNative, then resets toPtr.
        /// </summary>
        unsafe void ReleaseNative() { if (toPtr != null) { NativeModule.Delete(toPtr, (ulong)sizeof(global::KfNative)); toPtr = null; } }
    }
    internal partial class JiHandle
    {
        /// <summary>
        /// Same pattern, with sizeof(NativeBlock0253) as the count.
        /// </summary>
        unsafe void ReleaseNative() { if (toPtr != null) { NativeModule.Delete(toPtr, (ulong)sizeof(global::NativeBlock0253)); toPtr = null; } }
    }
    internal partial class LiHandle
    {
        /// <summary>
        /// Same pattern, with sizeof(NativeBlock0914) as the count.
        /// </summary>
        unsafe void ReleaseNative() { if (toPtr != null) { NativeModule.Delete(toPtr, (ulong)sizeof(global::NativeBlock0914)); toPtr = null; } }
    }
    internal partial class UIValueDataHandle
    {
        /// <summary>
        /// Releases a SiSUIValueData-sized block and nulls the pointer.
        /// </summary>
        unsafe void ReleaseNative() { if (toPtr != null) { NativeModule.Delete(toPtr, (ulong)sizeof(global::SiSUIValueData)); toPtr = null; } }
    }
    internal partial class EvHandle
    {
        /// <summary>
        /// Same pattern, with sizeof(NativeBlock1004) as the count.
        /// </summary>
        unsafe void ReleaseNative() { if (toPtr != null) { NativeModule.Delete(toPtr, (ulong)sizeof(global::NativeBlock1004)); toPtr = null; } }
    }
    internal partial class EuHandle
    {
        /// <summary>
        /// Sized by EuNative; a second call finds toPtr null and returns.
        /// </summary>
        unsafe void ReleaseNative() { if (toPtr != null) { NativeModule.Delete(toPtr, (ulong)sizeof(global::EuNative)); toPtr = null; } }
    }
}
