using System.Runtime.InteropServices;

namespace VelleVan.Types
{
    /// <summary>Win32 RECT as the scene callbacks fill it</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct RECT
    {
        public int left;
        public int top;
        public int right;
        public int bottom;
    }
}
