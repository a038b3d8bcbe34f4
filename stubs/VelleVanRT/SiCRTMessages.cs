// Stand-in for the RT message classes of the native VelleVan runtime (SiCRTMessage*), one per message the
// managed handlers name. All share the layout of SiCRTMessageBase (see SiCRTMessageBus.cs); generated from the
// handlers, with the members they call.
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential)] public unsafe struct SiCRTMessageGUIAboutDialogLevel1
{
    internal SiCRTMessageBase m_Base;
}

[StructLayout(LayoutKind.Sequential)] public unsafe struct SiCRTMessageGUIActivateSubsystemLevel1
{
    internal SiCRTMessageBase m_Base;
}

[StructLayout(LayoutKind.Sequential)] public unsafe struct SiCRTMessageGUICADSetValueLevel3
{
    internal SiCRTMessageBase m_Base;
    public void* GetData() { return m_Base.m_pData; }
}

[StructLayout(LayoutKind.Sequential)] public unsafe struct SiCRTMessageGUICADToolsLevel3
{
    internal SiCRTMessageBase m_Base;
    public void* GetData() { return m_Base.m_pData; }
}

[StructLayout(LayoutKind.Sequential)] public unsafe struct SiCRTMessageGUICAIAcquireDeviceStatusLevel2
{
    internal SiCRTMessageBase m_Base;
}

[StructLayout(LayoutKind.Sequential)] public unsafe struct SiCRTMessageGUIControlLevel3
{
    internal SiCRTMessageBase m_Base;
}

[StructLayout(LayoutKind.Sequential)] public unsafe struct SiCRTMessageGUICountdown
{
    internal SiCRTMessageBase m_Base;
}

[StructLayout(LayoutKind.Sequential)] public unsafe struct SiCRTMessageGUICrystalLayerLevel2
{
    internal SiCRTMessageBase m_Base;
}

[StructLayout(LayoutKind.Sequential)] public unsafe struct SiCRTMessageGUIDeviceChange
{
    internal SiCRTMessageBase m_Base;
}

[StructLayout(LayoutKind.Sequential)] public unsafe struct SiCRTMessageGUIEnableWindowAdministrationLevel2
{
    internal SiCRTMessageBase m_Base;
}

[StructLayout(LayoutKind.Sequential)] public unsafe struct SiCRTMessageGUIEnableWindowCADLevel2
{
    internal SiCRTMessageBase m_Base;
}

[StructLayout(LayoutKind.Sequential)] public unsafe struct SiCRTMessageGUIEnableWindowCAILevel2
{
    internal SiCRTMessageBase m_Base;
}

[StructLayout(LayoutKind.Sequential)] public unsafe struct SiCRTMessageGUIEnableWindowCAMLevel2
{
    internal SiCRTMessageBase m_Base;
}

[StructLayout(LayoutKind.Sequential)] public unsafe struct SiCRTMessageGUIEnableWindowLevel1
{
    internal SiCRTMessageBase m_Base;
}

[StructLayout(LayoutKind.Sequential)] public unsafe struct SiCRTMessageGUIEnableWindowStackCollectLevel2
{
    internal SiCRTMessageBase m_Base;
}

[StructLayout(LayoutKind.Sequential)] public unsafe struct SiCRTMessageGUIEnableWindowStackDesignLevel2
{
    internal SiCRTMessageBase m_Base;
}

[StructLayout(LayoutKind.Sequential)] public unsafe struct SiCRTMessageGUIInstrumentsChangeLevel3
{
    internal SiCRTMessageBase m_Base;
}

[StructLayout(LayoutKind.Sequential)] public unsafe struct SiCRTMessageGUILegend
{
    internal SiCRTMessageBase m_Base;
}

[StructLayout(LayoutKind.Sequential)] public unsafe struct SiCRTMessageGUIListMenuLevel2
{
    internal SiCRTMessageBase m_Base;
}

[StructLayout(LayoutKind.Sequential)] public unsafe struct SiCRTMessageGUILockInterface
{
    internal SiCRTMessageBase m_Base;
}

[StructLayout(LayoutKind.Sequential)] public unsafe struct SiCRTMessageGUIMarginJawLevel2
{
    internal SiCRTMessageBase m_Base;
}

[StructLayout(LayoutKind.Sequential)] public unsafe struct SiCRTMessageGUIMediaPlayer
{
    internal SiCRTMessageBase m_Base;
    public static void Copy(SiCRTMessageGUIMediaPlayer* dst, SiCRTMessageGUIMediaPlayer* src) { SiCRTMessageBus.Copy(dst, src); }
}

[StructLayout(LayoutKind.Sequential)] public unsafe struct SiCRTMessageGUINewMillSelectionListLevel3
{
    internal SiCRTMessageBase m_Base;
}

[StructLayout(LayoutKind.Sequential)] public unsafe struct SiCRTMessageGUIPatientShowDetailsLevel2
{
    internal SiCRTMessageBase m_Base;
}

[StructLayout(LayoutKind.Sequential)] public unsafe struct SiCRTMessageGUIPlaySound
{
    internal SiCRTMessageBase m_Base;
}

[StructLayout(LayoutKind.Sequential)] public unsafe struct SiCRTMessageGUIPortalConfigurationLevel2
{
    internal SiCRTMessageBase m_Base;
}

[StructLayout(LayoutKind.Sequential)] public unsafe struct SiCRTMessageGUIPortalControlLevel2
{
    internal SiCRTMessageBase m_Base;
}

[StructLayout(LayoutKind.Sequential)] public unsafe struct SiCRTMessageGUIPortalDateTimeLevel2
{
    internal SiCRTMessageBase m_Base;
}

[StructLayout(LayoutKind.Sequential)] public unsafe struct SiCRTMessageGUIPortalLabProfileLevel2
{
    internal SiCRTMessageBase m_Base;
}

[StructLayout(LayoutKind.Sequential)] public unsafe struct SiCRTMessageGUIPortalOrderLevel2
{
    internal SiCRTMessageBase m_Base;
}

[StructLayout(LayoutKind.Sequential)] public unsafe struct SiCRTMessageGUIPortalReceiveOrderLevel2
{
    internal SiCRTMessageBase m_Base;
}

[StructLayout(LayoutKind.Sequential)] public unsafe struct SiCRTMessageGUISelectionListLevel2
{
    internal SiCRTMessageBase m_Base;
    public void ConvertTo(SiCRTMessageGUISelectionListLevel2* dst, SiCRTMessageGUISelectionListLevel2* src) { SiCRTMessageBus.Copy(dst, src); }
    public T* ConvertTo<T>() where T : unmanaged { fixed (SiCRTMessageGUISelectionListLevel2* p = &this) return (T*)*SiCRTMessageBus.Payload(p); }
}

[StructLayout(LayoutKind.Sequential)] public unsafe struct SiCRTMessageGUISetUIValueLevel3
{
    internal SiCRTMessageBase m_Base;
    public void* GetData() { return m_Base.m_pData; }
}

[StructLayout(LayoutKind.Sequential)] public unsafe struct SiCRTMessageGUIShortcutAction
{
    internal SiCRTMessageBase m_Base;
}

[StructLayout(LayoutKind.Sequential)] public unsafe struct SiCRTMessageGUIShowFileDialog
{
    internal SiCRTData<SiSFileDialogData> m_Data;
    internal int m_nValue;
    internal byte m_bFlag1, m_bFlag2;
    public void ConvertTo(SiCRTMessageGUIShowFileDialog* dst, SiCRTMessageGUIShowFileDialog* src) { SiCRTMessageBus.Copy(dst, src); }
    public T* ConvertTo<T>() where T : unmanaged { fixed (SiCRTMessageGUIShowFileDialog* p = &this) return (T*)*SiCRTMessageBus.Payload(p); }
}

[StructLayout(LayoutKind.Sequential)] public unsafe struct SiCRTMessageGUIShowMagazinInputLevel3
{
    internal SiCRTMessageBase m_Base;
}

[StructLayout(LayoutKind.Sequential)] public unsafe struct SiCRTMessageGUIShowMessageBox
{
    internal SiCRTMessageBase m_Base;
}

[StructLayout(LayoutKind.Sequential)] public unsafe struct SiCRTMessageGUIShowMillInfo
{
    internal SiCRTMessageBase m_Base;
    public void ConvertTo(SiCRTMessageGUIShowMillInfo* dst, SiCRTMessageGUIShowMillInfo* src) { SiCRTMessageBus.Copy(dst, src); }
    public T* ConvertTo<T>() where T : unmanaged { fixed (SiCRTMessageGUIShowMillInfo* p = &this) return (T*)*SiCRTMessageBus.Payload(p); }
}

[StructLayout(LayoutKind.Sequential)] public unsafe struct SiCRTMessageGUIStackShowDetailsLevel2
{
    internal SiCRTMessageBase m_Base;
}

[StructLayout(LayoutKind.Sequential)] public unsafe struct SiCRTMessageGUIStepMenuLevel2
{
    internal SiCRTMessageBase m_Base;
    public void* GetData() { return m_Base.m_pData; }
}

[StructLayout(LayoutKind.Sequential)] public unsafe struct SiCRTMessageGUIUserMessage
{
    internal SiCRTMessageBase m_Base;
}

[StructLayout(LayoutKind.Sequential)] public unsafe struct SiCRTMessageGUIWindowAppearance
{
    internal SiCRTMessageBase m_Base;
}

[StructLayout(LayoutKind.Sequential)] public unsafe struct SiCRTMessageLuaConsoleAddDeveloperScript
{
    internal SiCRTMessageBase m_Base;
}

[StructLayout(LayoutKind.Sequential)] public unsafe struct SiCRTMessageLuaConsoleOutput
{
    internal SiCRTMessageBase m_Base;
}

[StructLayout(LayoutKind.Sequential)] public unsafe struct SiCRTMessageWFAShortcutAction
{
    internal SiCRTMessageBase m_Base;
    public static void Copy(SiCRTMessageWFAShortcutAction* dst, SiCRTMessageWFAShortcutAction* src) { SiCRTMessageBus.Copy(dst, src); }
}

[StructLayout(LayoutKind.Sequential)] public unsafe struct SiCRTMessageWorkflowActionLevel1
{
    internal SiCRTMessageBase m_Base;
}

[StructLayout(LayoutKind.Sequential)] public unsafe struct SiCRTMessageWorkflowActionStackCollectLevel2
{
    internal SiCRTMessageBase m_Base;
    public int GetAction() { fixed (SiCRTMessageWorkflowActionStackCollectLevel2* p = &this) return SiCRTMessageBus.Value(p); }
}

/// <summary>The payload field of an RT message, typed.</summary>
[StructLayout(LayoutKind.Sequential)] public unsafe struct SiCRTData<T> where T : unmanaged
{
    internal void* m_pData;
    public T* Data() { return (T*)m_pData; }
}
