// The release halves of this folder's partial interop handles: each frees its native copy through the RT.
namespace Managed.interop
{
    internal partial class CountdownDataMarshaler
    {
        unsafe void pjo() { if (toPtr != null) { Module1.delete(toPtr, (ulong)sizeof(global::SiSMessageGUICountdownData)); toPtr = null; } }
    }
    internal partial class CrystalLayerBarMarshaler
    {
        unsafe void pju() { if (toPtr != null) { Module1.delete(toPtr, (ulong)sizeof(global::SiSMessageGUICrystalLayerProgressBarData)); toPtr = null; } }
    }
    internal partial class BaseSenderInfoMarshaler
    {
        unsafe void pgo() { if (toPtr != null) { Module1.delete(toPtr, (ulong)sizeof(global::SiSMessageGUIBaseSenderInfo)); toPtr = null; } }
    }
}
