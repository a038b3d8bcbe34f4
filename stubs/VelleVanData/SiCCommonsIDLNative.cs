// Stands in for the native side of VelleVan/VelleVan/SiCCommonsIDL.cs in the old mixed-mode VelleVan assembly:
// the C++ payload structs its interop handles point at, the C++/CLI Marshal_Helpers that destroy and free them,
// and the ATL value assign/destroy thunks. Compiled into 012.
using System;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct SiSMessageWFACrystalLayerProgressBarData { private long m_opaque; }
[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct SiSMessageWFAHelpData { private long m_opaque; }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct SiSMessageWFAListMenuSelectedData { private int m_opaque; }
[StructLayout(LayoutKind.Sequential, Size = 28)] internal struct SiSMessageWFALegendData { private long m_opaque; }
[StructLayout(LayoutKind.Sequential, Size = 56)] internal struct SiSMessageWFANotificationBubbleData { private long m_opaque; }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct SiSMessageWFAPortalCaseInfoData { private long m_opaque; }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct SiSMessageWFAPortalChatData { private long m_opaque; }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct SiSMessageWFAPortalChatIconData { private long m_opaque; }
[StructLayout(LayoutKind.Sequential, Size = 64)] internal struct SiSMessageWFAPortalLabProfileData { private long m_opaque; }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct SiSMessageWFAPortalUpdateChatIconData { private long m_opaque; }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct SiSMessageWFAPortalConfigurationData { private long m_opaque; }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct SiSMessageWFAPortalDateTimeData { private long m_opaque; }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct SiSPortalComLabProfileData { private long m_opaque; }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct NativeBlock0554 { private long m_opaque; }

/// <summary>C++/CLI marshalling helpers: destructor (Finalize), scalar deleting destructor (Destroy), operator delete (Delete).</summary>
internal static unsafe class Marshal_Helpers
{
  // operator delete: the native copy lives in unmanaged memory
  internal static void Delete(void* p, ulong size)
  {
    if (p != null)
    {
      Marshal.FreeHGlobal((IntPtr)p);
    }
  }

  // the destructor of an opaque payload: clears what it held
  static void Clear(void* p, int size)
  {
    byte* b = (byte*)p;
    for (int i = 0; i < size; i++)
    {
      b[i] = 0;
    }
  }

  internal static void Finalize(SiSStackOrderInfo* p) { Clear(p, sizeof(SiSStackOrderInfo)); }
  internal static void Finalize(SiSMessageWFANotificationBubbleData* p) { Clear(p, sizeof(SiSMessageWFANotificationBubbleData)); }
  internal static void Finalize(SiSMessageWFAPortalLabProfileData* p) { Clear(p, sizeof(SiSMessageWFAPortalLabProfileData)); }
  internal static void Finalize(ATL.NativeValueStruct* p) { ATL.NativeValueStruct.Destroy(p); }

  // scalar deleting destructor: flag 1 frees the memory after destruction
  internal static void Destroy(SiSMessageWFAPortalCaseInfoData* p, uint flags)
  {
    Clear(p, sizeof(SiSMessageWFAPortalCaseInfoData));
    if ((flags & 1u) != 0) Delete(p, (ulong)sizeof(SiSMessageWFAPortalCaseInfoData));
  }

  internal static void Destroy(SiSMessageWFAPortalChatData* p, uint flags)
  {
    Clear(p, sizeof(SiSMessageWFAPortalChatData));
    if ((flags & 1u) != 0) Delete(p, (ulong)sizeof(SiSMessageWFAPortalChatData));
  }
}

internal partial class Module1
{
  // ATL value assign / destroy: the value is one 8-byte slot
  internal static unsafe void npq(ATL.NativeValueStruct* target, ATL.NativeValueStruct* source)
  {
    *target = *source;
  }

  internal static unsafe void npr(ATL.NativeValueStruct* target)
  {
    *target = default(ATL.NativeValueStruct);
  }
}
