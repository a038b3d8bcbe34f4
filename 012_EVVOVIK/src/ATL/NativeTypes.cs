/*
 * Two fixed-size structs used through raw pointers: NativeValueStruct (8 bytes) hands its
 * assignment and destruction to Module1 routines, while SiCTristate (4 bytes) copies its single
 * int directly.
 */
using System.Runtime.InteropServices;

namespace ATL
{
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  public struct NativeValueStruct
  {
    private long value;

    public static unsafe void Assign(NativeValueStruct* target, NativeValueStruct* source)
    {
      Module1.npq(target, source);
    }

    public static unsafe void Destroy(NativeValueStruct* target)
    {
      Module1.npr(target);
    }
  }
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct SiCTristate
{
  private int state;

  public static unsafe void Assign(SiCTristate* target, SiCTristate* source)
  {
    target->state = source->state;
  }
}
