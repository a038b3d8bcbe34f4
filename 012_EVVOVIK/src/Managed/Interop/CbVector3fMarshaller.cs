/*
 * Fixed 12-byte sequential struct whose static Assign hands a target and a source pointer to
 * NativeMethods.AssignVector3f, checking neither.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct CbVector3f
{
	private int nativeData;

	public static unsafe void Assign(CbVector3f* target, CbVector3f* source)
	{
		NativeMethods.AssignVector3f(target, source);
	}
}
