/*
 * Declares fixed-size opaque value types that mirror native C++ types, plus one unsafe callback
 * delegate. Each struct carries a single private field and takes its real byte count from the Size
 * in its StructLayout. Managed code can therefore allocate, copy and pass these blocks by address
 * but cannot read their members. The field type sets the alignment: long gives 8 bytes, int 4 and
 * short 2, and every Size here is a multiple of its field's width. NativeCppClass marks each
 * struct as a native C++ class, and the delegate at the end passes a pointer into such memory to
 * managed code.
 */
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Runtime.Hosting;
using System.Security;
using System.Security.Permissions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Microsoft.Win32;
using Microsoft.Win32.SafeHandles;

using VelleVan.Consts;

/// <summary>
/// Size reserves 456 bytes although the only declared field is 8 bytes wide. The other 448 bytes
/// have no managed field, so their contents can be reached only through a pointer to the struct.
/// Changing Size changes the layout that native code sees.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 456)]
[NativeCppClass]
internal struct SiSStackOrderInfo
{
  /// <summary>
  /// Private and read by no member of the struct; it exists to give the struct a first member and
  /// 8-byte alignment.
  /// </summary>
  private long m_opaque;
}

[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct SiSStringKeyValuePair
{
  private long m_opaque;
}

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct SiSStringTemplates
{
  private long m_opaque;
}

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
public struct SiSSystemInformationManagerData
{
  private long m_opaque;
}

[StructLayout(LayoutKind.Sequential, Size = 360)]
[NativeCppClass]
internal struct SiSSystemMenuItemInfo
{
  private long m_opaque;
}

[StructLayout(LayoutKind.Sequential, Size = 64)]
[NativeCppClass]
internal struct SiSThumbnailFilterInfo
{
  private long m_opaque;
}

[StructLayout(LayoutKind.Sequential, Size = 120)]
[NativeCppClass]
internal struct SiSThumbnailInfo
{
  private long m_opaque;
}

[StructLayout(LayoutKind.Sequential, Size = 64)]
[NativeCppClass]
internal struct SiSThumbnailModifyInfo
{
  private long m_opaque;
}

[StructLayout(LayoutKind.Sequential, Size = 64)]
[NativeCppClass]
internal struct SiSThumbnailOptionsInfo
{
  private long m_opaque;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct SiSThumbnailResponseInfo
{
  private long m_opaque;
}

[StructLayout(LayoutKind.Sequential, Size = 64)]
[NativeCppClass]
internal struct SiSThumbnailSelectInfo
{
  private long m_opaque;
}

[StructLayout(LayoutKind.Sequential, Size = 72)]
[NativeCppClass]
internal struct SiSTiBaseCompanyInfo
{
  private long m_opaque;
}

[StructLayout(LayoutKind.Sequential, Size = 72)]
[NativeCppClass]
internal struct SiSTiBaseConnectionInfo
{
  private long m_opaque;
}

[StructLayout(LayoutKind.Sequential, Size = 72)]
[NativeCppClass]
internal struct SiSTiBaseInfo
{
  private long m_opaque;
}

[StructLayout(LayoutKind.Sequential, Size = 72)]
[NativeCppClass]
internal struct SiSTiScanInfo
{
  private long m_opaque;
}

[StructLayout(LayoutKind.Sequential, Size = 80)]
[NativeCppClass]
internal struct SiSTickMark
{
  private long m_opaque;
}

[StructLayout(LayoutKind.Sequential, Size = 272)]
[NativeCppClass]
internal struct SiSToolAidAdminItemInfo
{
  private long m_opaque;
}

[StructLayout(LayoutKind.Sequential, Size = 264)]
[NativeCppClass]
internal struct SiSToolAidItemInfo
{
  private long m_opaque;
}

[StructLayout(LayoutKind.Sequential, Size = 72)]
[NativeCppClass]
internal struct SiSToothInfo
{
  private long m_opaque;
}

[StructLayout(LayoutKind.Sequential, Size = 144)]
[NativeCppClass]
internal struct SiSToothSelectorItemInfo
{
  private long m_opaque;
}

[StructLayout(LayoutKind.Sequential, Size = 88)]
[NativeCppClass]
internal struct SiSToothSelectorItemResponseInfo
{
  private long m_opaque;
}

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct SiSUIValueData
{
  private long m_opaque;
}

[StructLayout(LayoutKind.Sequential, Size = 72)]
[NativeCppClass]
public struct SiSUserNotificationData
{
  private long m_opaque;
}

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct SiSValueData
{
  private long m_opaque;
}

[StructLayout(LayoutKind.Sequential, Size = 200)]
[NativeCppClass]
internal struct SiSViewOptionsItemInfo
{
  private long m_opaque;
}

[StructLayout(LayoutKind.Sequential, Size = 136)]
[NativeCppClass]
internal struct SiSVolumeInfo
{
  private long m_opaque;
}

/// <summary>
/// At 16 bytes this is exactly two 8-byte slots, and no managed member exposes either of them.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct _EXCEPTION_POINTERS
{
  private long m_opaque;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
[UnsafeValueType]
internal struct _GUID
{
  /// <summary>
  /// With an int field the alignment is 4, and Size 16 is four such slots, of which only the first
  /// is named.
  /// </summary>
  private int m_opaque;
}

[StructLayout(LayoutKind.Sequential, Size = 64)]
[NativeCppClass]
[UnsafeValueType]
internal struct _IMAGE_DOS_HEADER
{
  /// <summary>
  /// The short field gives 2-byte alignment, so the 64 bytes form 32 two-byte units, with only the
  /// first declared.
  /// </summary>
  private short m_opaque;
}

[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct _RTL_CRITICAL_SECTION
{
  private long m_opaque;
}

[StructLayout(LayoutKind.Explicit, Size = 16)]
[UnsafeValueType]
[NativeCppClass]
internal struct __m128
{
  /// <summary>
  /// Explicit layout requires a FieldOffset on every field. Putting the long at 0 gives it the same
  /// start as in the sequential structs, while Size keeps the full 16 bytes.
  /// </summary>
  [FieldOffset(0)]
  private long m_opaque;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[UnsafeValueType]
[NativeCppClass]
internal struct __m128d
{
  /// <summary>
  /// Sequential layout here reaches the same result as the explicit layout just above: 16 bytes
  /// with the field at offset 0.
  /// </summary>
  private long m_opaque;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
[UnsafeValueType]
internal struct __s_GUID
{
  private int m_opaque;
}

[StructLayout(LayoutKind.Sequential, Size = 36)]
[UnsafeValueType]
[NativeCppClass]
internal struct _s__CatchableType
{
  /// <summary>
  /// Size 36 is a multiple of 4 but not of 8, which matches the int field's 4-byte alignment.
  /// </summary>
  private int m_opaque;
}

[StructLayout(LayoutKind.Sequential, Size = 36)]
[UnsafeValueType]
[NativeCppClass]
internal struct _s__RTTIBaseClassDescriptor2
{
  private int m_opaque;
}

[StructLayout(LayoutKind.Sequential, Size = 20)]
[NativeCppClass]
internal struct _s__RTTIClassHierarchyDescriptor
{
  private int m_opaque;
}

[StructLayout(LayoutKind.Sequential, Size = 36)]
[NativeCppClass]
internal struct _s__RTTICompleteObjectLocator2
{
  private int m_opaque;
}

[StructLayout(LayoutKind.Sequential, Size = 28)]
[NativeCppClass]
internal struct _s__ThrowInfo
{
  private int m_opaque;
}

/// <summary>
/// Size equals the single long field, so the struct is one 8-byte value with no padding after it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct DisplayHandleRef
{
  private long m_opaque;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ImageDisplayHandleRef
{
  private long m_opaque;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct HandleSlot
{
  private long m_opaque;
}

[StructLayout(LayoutKind.Sequential, Size = 44)]
[UnsafeValueType]
[NativeCppClass]
internal struct tagBITMAPINFO
{
  private int m_opaque;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
[UnsafeValueType]
internal struct tagRECT
{
  private int m_opaque;
}

[StructLayout(LayoutKind.Sequential, Size = 80)]
[NativeCppClass]
internal struct tagWNDCLASSEXW
{
  private long m_opaque;
}

namespace CrtImplementationDetails
{
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  [NativeCppClass]
  internal struct LanguageSupport
  {
    /// <summary>
    /// Same scheme at the smallest size: 8 bytes, all of them covered by the field.
    /// </summary>
    private long m_opaque;
  }
}

namespace ATL
{
  [StructLayout(LayoutKind.Sequential, Size = 96)]
  [NativeCppClass]
  internal struct CAtlBaseModule
  {
    /// <summary>
    /// The ATL structs follow the same pattern, here with 96 bytes reserved behind one 8-byte
    /// field.
    /// </summary>
    private long m_opaque;
  }

  [StructLayout(LayoutKind.Sequential, Size = 72)]
  [NativeCppClass]
  internal struct CAtlComModule
  {
    private long m_opaque;
  }

  [StructLayout(LayoutKind.Sequential, Size = 8)]
  [NativeCppClass]
  internal struct BlockHandle
  {
    private long m_opaque;
  }

  [StructLayout(LayoutKind.Sequential, Size = 8)]
  [NativeCppClass]
  internal struct IAtlStringMgr
  {
    private long m_opaque;
  }

  [StructLayout(LayoutKind.Sequential, Size = 64)]
  [NativeCppClass]
  internal struct _ATL_OBJMAP_ENTRY110
  {
    private long m_opaque;
  }
}

namespace VelleVan
{
  /// <summary>
  /// WorkIndicatorProxyCallback takes the message data by value, but this delegate receives its
  /// address. It can therefore be declared and invoked only from unsafe code, and the pointed-to
  /// data has to stay valid while the callback runs.
  /// </summary>
  public unsafe delegate void WORK_INDICATOR_CALLBACK_MANAGED(SWorkIndicatorMsgData* data);
}
