/*
 * Combinable single-bit flags, for example A | B equals 0x9.
 */
using System;

namespace PritaTia.Shader
{
    [Flags]
    public enum EArgbMaskBits
    {
        A = 0x1,
        R = 0x2,
        G = 0x4,
        B = 0x8
    }
}
