// Stand-in for the Win32 handle types the HID and resource managers name (HBITMAP, HRAWINPUT): opaque.
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential)] public struct HBITMAP__ { private int unused; }
[StructLayout(LayoutKind.Sequential)] internal struct HRAWINPUT__ { private int unused; }
