// Stand-in for the native conversion functions of the VelleVan runtime that the managed handlers and interop handles
// call, in each naming style of the old mixed-mode assembly: copy (C++ copy assignment of the RT message), get payload
// (address of the message's payload field), dereference, convert to managed (the object the payload block was built
// from), destruct / delete / destroy (release and free). Generated from the call sites; see SiCRTMessageBus.cs.
using System;
using RT = SiCRTMessageBus;

internal unsafe partial class Module1
{
    internal static void occ(SiCRTMessageGUINewMillSelectionListLevel3* dst, SiCRTMessageGUINewMillSelectionListLevel3* src) { RT.Copy(dst, src); }
    internal static SiSMessageGUINewMillSelectionListData** ocd(SiCRTMessageGUINewMillSelectionListLevel3* msg) { return (SiSMessageGUINewMillSelectionListData**)RT.Payload(msg); }
    internal static SiSMessageGUINewMillSelectionListData* ocb(SiSMessageGUINewMillSelectionListData** p) { return *p; }
    internal static VelleVan.Consts.SiSMessageGUINewMillSelectionListData imb(SiSMessageGUINewMillSelectionListData* data) { return RT.To<VelleVan.Consts.SiSMessageGUINewMillSelectionListData>(data); }
    internal static void ocn(SiCRTMessageGUIPortalControlLevel2* dst, SiCRTMessageGUIPortalControlLevel2* src) { RT.Copy(dst, src); }
    internal static SiSMessageGUIPortalControlData** oco(SiCRTMessageGUIPortalControlLevel2* msg) { return (SiSMessageGUIPortalControlData**)RT.Payload(msg); }
    internal static SiSMessageGUIPortalControlData* ocm(SiSMessageGUIPortalControlData** p) { return *p; }
    internal static VelleVan.Consts.SiSMessageGUIPortalControlData ivg(SiSMessageGUIPortalControlData* data) { return RT.To<VelleVan.Consts.SiSMessageGUIPortalControlData>(data); }
    internal static void ocv(SiCRTMessageGUIPortalOrderLevel2* dst, SiCRTMessageGUIPortalOrderLevel2* src) { RT.Copy(dst, src); }
    internal static SiSPortalComOrder** ocw(SiCRTMessageGUIPortalOrderLevel2* msg) { return (SiSPortalComOrder**)RT.Payload(msg); }
    internal static SiSPortalComOrder* ocu(SiSPortalComOrder** p) { return *p; }
    internal static VelleVan.Consts.SiSPortalComOrder iwk(SiSPortalComOrder* data) { return RT.To<VelleVan.Consts.SiSPortalComOrder>(data); }
    internal static void odd(SiCRTMessageGUIPortalReceiveOrderLevel2* dst, SiCRTMessageGUIPortalReceiveOrderLevel2* src) { RT.Copy(dst, src); }
    internal static SiSPortalComReceiveOrder** ode(SiCRTMessageGUIPortalReceiveOrderLevel2* msg) { return (SiSPortalComReceiveOrder**)RT.Payload(msg); }
    internal static SiSPortalComReceiveOrder* odc(SiSPortalComReceiveOrder** p) { return *p; }
    internal static VelleVan.Consts.SiSPortalComReceiveOrder iye(SiSPortalComReceiveOrder* data) { return RT.To<VelleVan.Consts.SiSPortalComReceiveOrder>(data); }
    internal static void npu(SiCRTMessageGUICountdown* dst, SiCRTMessageGUICountdown* src) { RT.Copy(dst, src); }
    internal static SiSMessageGUICountdownData** npv(SiCRTMessageGUICountdown* msg) { return (SiSMessageGUICountdownData**)RT.Payload(msg); }
    internal static SiSMessageGUICountdownData* npt(SiSMessageGUICountdownData** p) { return *p; }
    internal static VelleVan.Consts.SiSMessageGUICountdownData hlk(SiSMessageGUICountdownData* data) { return RT.To<VelleVan.Consts.SiSMessageGUICountdownData>(data); }
    internal static void nqd(SiCRTMessageGUICrystalLayerLevel2* dst, SiCRTMessageGUICrystalLayerLevel2* src) { RT.Copy(dst, src); }
    internal static SiSMessageGUICrystalLayerProgressBarData** nqe(SiCRTMessageGUICrystalLayerLevel2* msg) { return (SiSMessageGUICrystalLayerProgressBarData**)RT.Payload(msg); }
    internal static SiSMessageGUICrystalLayerProgressBarData* nqc(SiSMessageGUICrystalLayerProgressBarData** p) { return *p; }
    internal static VelleVan.Consts.SiSMessageGUICrystalLayerProgressBarData hlp(SiSMessageGUICrystalLayerProgressBarData* data) { return RT.To<VelleVan.Consts.SiSMessageGUICrystalLayerProgressBarData>(data); }
    internal static void ogs(SiCRTMessageGUILockInterface* dst, SiCRTMessageGUILockInterface* src) { RT.Copy(dst, src); }
    internal static SiSLockInterfaceData** ogt(SiCRTMessageGUILockInterface* msg) { return (SiSLockInterfaceData**)RT.Payload(msg); }
    internal static SiSLockInterfaceData* ogq(SiSLockInterfaceData** p) { return *p; }
    internal static VelleVan.Consts.SiSLockInterfaceData mvn(SiSLockInterfaceData* data) { return RT.To<VelleVan.Consts.SiSLockInterfaceData>(data); }
    internal static void oha(SiCRTMessageGUIPlaySound* dst, SiCRTMessageGUIPlaySound* src) { RT.Copy(dst, src); }
    internal static SiSSoundData** ohb(SiCRTMessageGUIPlaySound* msg) { return (SiSSoundData**)RT.Payload(msg); }
    internal static SiSSoundData* ogy(SiSSoundData** p) { return *p; }
    internal static VelleVan.Consts.SiSSoundData mvo(SiSSoundData* data) { return RT.To<VelleVan.Consts.SiSSoundData>(data); }
    internal static void ohi(SiCRTMessageGUIShowMessageBox* dst, SiCRTMessageGUIShowMessageBox* src) { RT.Copy(dst, src); }
    internal static SiSMessageBoxData** ohj(SiCRTMessageGUIShowMessageBox* msg) { return (SiSMessageBoxData**)RT.Payload(msg); }
    internal static SiSMessageBoxData* ohg(SiSMessageBoxData** p) { return *p; }
    internal static VelleVan.Consts.SiSMessageBoxData hsn(SiSMessageBoxData* data) { return RT.To<VelleVan.Consts.SiSMessageBoxData>(data); }
    // LuaConsoleAddDeveloperScript: copy, payload, the two string fields and the flag of the payload
    internal static void ohs(SiCRTMessageLuaConsoleAddDeveloperScript* dst, SiCRTMessageLuaConsoleAddDeveloperScript* src) { RT.Copy(dst, src); }
    internal static void** oht(SiCRTMessageLuaConsoleAddDeveloperScript* msg) { return RT.Payload(msg); }
    internal static void* oho(void** p) { return RT.TempBox(RT.Temp((string)RT.Field(RT.Managed(*p), "sDeveloperName"))); }
    internal static void* ohp(void** p) { return RT.TempBox(RT.Temp((string)RT.Field(RT.Managed(*p), "sScript"))); }
    internal static bool ohq(void** p) { return (bool)RT.Field(RT.Managed(*p), "bIsFileName"); }
    internal static char* nqb(ATL.BlockHandle* s) { return *(char**)s; }

    // destructors and operator delete of the interop handles' native copies
    internal static void delete(void* p, ulong size) { RT.Delete(p); }
    internal static void ikk(void* p) { RT.Destruct(p); }
    internal static void ila(void* p) { RT.Destruct(p); }
    internal static void ild(void* p) { RT.Destruct(p); }
    internal static void ilm(void* p) { RT.Destruct(p); }
    internal static void ilp(void* p) { RT.Destruct(p); }
    internal static void ilt(void* p) { RT.Destruct(p); }
    internal static void ilw(void* p) { RT.Destruct(p); }
    internal static void ilz(void* p) { RT.Destruct(p); }
    internal static void imc(void* p) { RT.Destruct(p); }
    internal static void iuv(void* p) { RT.Destruct(p); }
    internal static void iuy(void* p) { RT.Destruct(p); }
    internal static void ivr(void* p) { RT.Destruct(p); }
    internal static void ivu(void* p) { RT.Destruct(p); }
    internal static void iwi(void* p) { RT.Destruct(p); }
    internal static void iyd(void* p) { RT.Destruct(p); }
    internal static void mtx(void* p) { RT.Destruct(p); }
    internal static void npo(void* p) { RT.Destruct(p); }
    internal static void iuq(void* p, uint flags) { RT.Destroy(p, flags); }
    internal static void iwa(void* p, uint flags) { RT.Destroy(p, flags); }
    internal static void iwe(void* p, uint flags) { RT.Destroy(p, flags); }
    internal static void mua(void* p, uint flags) { RT.Destroy(p, flags); }
}

internal static unsafe partial class CRTMech
{
    internal static void SiCRTMessageGUIActivateSubsystemLevel1Copy(SiCRTMessageGUIActivateSubsystemLevel1* dst, SiCRTMessageGUIActivateSubsystemLevel1* src) { RT.Copy(dst, src); }
    internal static void SiCRTMessageGUICAIAcquireDeviceStatusLevel2Copy(SiCRTMessageGUICAIAcquireDeviceStatusLevel2* dst, SiCRTMessageGUICAIAcquireDeviceStatusLevel2* src) { RT.Copy(dst, src); }
    internal static void SiCRTMessageGUIEnableWindowLevel1Copy(SiCRTMessageGUIEnableWindowLevel1* dst, SiCRTMessageGUIEnableWindowLevel1* src) { RT.Copy(dst, src); }
    internal static void SiCRTMessageGUIPatientShowDetailsLevel2Copy(SiCRTMessageGUIPatientShowDetailsLevel2* dst, SiCRTMessageGUIPatientShowDetailsLevel2* src) { RT.Copy(dst, src); }
    internal static SiSActivateSubsystemLevel1Data* SiCRTMessageGUIActivateSubsystemLevel1GetSubsystemInfo(SiCRTMessageGUIActivateSubsystemLevel1* msg) { return (SiSActivateSubsystemLevel1Data*)*RT.Payload(msg); }
    internal static SiSAcqDeviceInfo* SiCRTMessageGUICAIAcquireDeviceStatusLevel2GetDeviceInfo(SiCRTMessageGUICAIAcquireDeviceStatusLevel2* msg) { return (SiSAcqDeviceInfo*)*RT.Payload(msg); }
    internal static SiSPatient* SiCRTMessageGUIPatientShowDetailsLevel2GetPatientInfo(SiCRTMessageGUIPatientShowDetailsLevel2* msg) { return (SiSPatient*)*RT.Payload(msg); }
    internal static int* SiCRTMessageGUIEnableWindowLevel1GetActionOrElement(SiCRTMessageGUIEnableWindowLevel1* msg) { return &((SiCRTMessageBase*)msg)->m_nValue; }
    internal static int SiCRTMessageGUIEnableWindowAdministrationLevel2GetElement(SiCRTMessageGUIEnableWindowAdministrationLevel2* msg) { return RT.Value(msg); }
    internal static int SiCRTMessageGUIEnableWindowCADLevel2GetElement(SiCRTMessageGUIEnableWindowCADLevel2* msg) { return RT.Value(msg); }
    internal static int SiCRTMessageGUIEnableWindowCAILevel2GetElement(SiCRTMessageGUIEnableWindowCAILevel2* msg) { return RT.Value(msg); }
    internal static int SiCRTMessageGUIEnableWindowCAMLevel2GetElement(SiCRTMessageGUIEnableWindowCAMLevel2* msg) { return RT.Value(msg); }
    internal static int SiCRTMessageWorkflowActionLevel1GetAction(SiCRTMessageWorkflowActionLevel1* msg) { return RT.Value(msg); }
    internal static char* SiCRTMessageLuaConsoleOutputGetStringOutput(SiCRTMessageLuaConsoleOutput* msg) { return RT.Temp((string)RT.Field(RT.Managed(*RT.Payload(msg)), "sTextOutput")); }
    internal static bool SiCRTMessageLuaConsoleOutputGetIfClearOutput(SiCRTMessageLuaConsoleOutput* msg) { return (bool)RT.Field(RT.Managed(*RT.Payload(msg)), "bClearFirst"); }
    internal static void delete(void* p, ulong size) { RT.Delete(p); }
    internal static void SiCBlockCompanyInfoDump(void* p) { RT.Destruct(p); }
    internal static void SiCBlockInfoDump(void* p) { RT.Destruct(p); }
    internal static void SiCCaseInfoDump(void* p) { RT.Destruct(p); }
    internal static void SiCCaseRestorationInfoDump(void* p) { RT.Destruct(p); }
    internal static void SiCBlockColorInfoDump(void* p, uint flags) { RT.Destroy(p, flags); }
    internal static void SiCBridgeElementInfoDump(void* p, uint flags) { RT.Destroy(p, flags); }
    internal static void SiCRestorationElementDump(void* p, uint flags) { RT.Destroy(p, flags); }
}

internal static unsafe partial class SiCConvert
{
    internal static VelleVan.Consts.SiSActivateSubsystemLevel1Data ToSiSActivateSubsystemLevel1Data(SiSActivateSubsystemLevel1Data* data) { return RT.To<VelleVan.Consts.SiSActivateSubsystemLevel1Data>(data); }
    internal static VelleVan.Consts.SiSAcqDeviceInfo ToSiSAcqDeviceInfo(SiSAcqDeviceInfo* data) { return RT.To<VelleVan.Consts.SiSAcqDeviceInfo>(data); }
    internal static VelleVan.Consts.SiSPatient ToSiSPatient(SiSPatient* data) { return RT.To<VelleVan.Consts.SiSPatient>(data); }
    internal static VelleVan.Consts.SWorkflowMessageMapLevel1Data ToWorkflowMessageMapLevel1Data(int actionOrElement) { return new VelleVan.Consts.SWorkflowMessageMapLevel1Data { eElement = (VelleVan.Consts.EWorkflowMessageMapLevel1)actionOrElement }; }
    internal static VelleVan.Consts.SiSSetValueMsgData ToSiSSetValueMsgData(void* data) { return RT.To<VelleVan.Consts.SiSSetValueMsgData>(data); }
    internal static VelleVan.Consts.SToolListMsgData ToSToolListMsgData(void* data) { return RT.To<VelleVan.Consts.SToolListMsgData>(data); }
    internal static VelleVan.Consts.SiSSetUIValueMsgData ToSiSSetUIValueMsgData(void* data) { return RT.To<VelleVan.Consts.SiSSetUIValueMsgData>(data); }
}

internal static unsafe partial class SiCMarshal
{
    internal static string ToString(char* s) { return s == null ? null : new string(s); }
}

internal static unsafe partial class NativeModule
{
    internal static void UnmarshalAboutDialogMessage(SiCRTMessageGUIAboutDialogLevel1* dst, SiCRTMessageGUIAboutDialogLevel1* src) { RT.Copy(dst, src); }
    internal static SiSMessageGUIAboutDialogData** GetAboutDialogData(SiCRTMessageGUIAboutDialogLevel1* msg) { return (SiSMessageGUIAboutDialogData**)RT.Payload(msg); }
    internal static SiSMessageGUIAboutDialogData* ForwardAboutDialogData(SiSMessageGUIAboutDialogData** p) { return *p; }
    internal static VelleVan.Consts.SiSMessageGUIAboutDialogData ToManagedAboutDialogData(SiSMessageGUIAboutDialogData* data) { return RT.To<VelleVan.Consts.SiSMessageGUIAboutDialogData>(data); }
    internal static void UnmarshalLegendMessage(SiCRTMessageGUILegend* dst, SiCRTMessageGUILegend* src) { RT.Copy(dst, src); }
    internal static SiSMessageGUILegendData** GetLegendData(SiCRTMessageGUILegend* msg) { return (SiSMessageGUILegendData**)RT.Payload(msg); }
    internal static SiSMessageGUILegendData* ForwardLegendData(SiSMessageGUILegendData** p) { return *p; }
    internal static VelleVan.Consts.SiSMessageGUILegendData ToManagedLegendData(SiSMessageGUILegendData* data) { return RT.To<VelleVan.Consts.SiSMessageGUILegendData>(data); }
    internal static void UnmarshalPortalLabProfileMessage(SiCRTMessageGUIPortalLabProfileLevel2* dst, SiCRTMessageGUIPortalLabProfileLevel2* src) { RT.Copy(dst, src); }
    internal static SiSMessageGUIPortalLabProfileData** GetPortalLabProfileData(SiCRTMessageGUIPortalLabProfileLevel2* msg) { return (SiSMessageGUIPortalLabProfileData**)RT.Payload(msg); }
    internal static SiSMessageGUIPortalLabProfileData* ForwardPortalLabProfileData(SiSMessageGUIPortalLabProfileData** p) { return *p; }
    internal static VelleVan.Consts.SiSMessageGUIPortalLabProfileData ToManagedPortalLabProfileData(SiSMessageGUIPortalLabProfileData* data) { return RT.To<VelleVan.Consts.SiSMessageGUIPortalLabProfileData>(data); }
    internal static void UnmarshalUserMessage(SiCRTMessageGUIUserMessage* dst, SiCRTMessageGUIUserMessage* src) { RT.Copy(dst, src); }
    internal static SiSMessageGUIUserMessageData** GetUserMessageData(SiCRTMessageGUIUserMessage* msg) { return (SiSMessageGUIUserMessageData**)RT.Payload(msg); }
    internal static SiSMessageGUIUserMessageData* ForwardUserMessageData(SiSMessageGUIUserMessageData** p) { return *p; }
    internal static VelleVan.Consts.SiSMessageGUIUserMessageData ToManagedUserMessageData(SiSMessageGUIUserMessageData* data) { return RT.To<VelleVan.Consts.SiSMessageGUIUserMessageData>(data); }
    internal static void UnmarshalWindowAppearanceMessage(SiCRTMessageGUIWindowAppearance* dst, SiCRTMessageGUIWindowAppearance* src) { RT.Copy(dst, src); }
    internal static SiSMessageGUIWindowAppearanceData** GetWindowAppearanceData(SiCRTMessageGUIWindowAppearance* msg) { return (SiSMessageGUIWindowAppearanceData**)RT.Payload(msg); }
    internal static SiSMessageGUIWindowAppearanceData* ForwardWindowAppearanceData(SiSMessageGUIWindowAppearanceData** p) { return *p; }
    internal static VelleVan.Consts.SiSMessageGUIWindowAppearanceData ToManagedWindowAppearanceData(SiSMessageGUIWindowAppearanceData* data) { return RT.To<VelleVan.Consts.SiSMessageGUIWindowAppearanceData>(data); }
    internal static void Delete(void* p, ulong size) { RT.Delete(p); }
    internal static void DeleteMessageGUIUserMessageData(void* p, uint flags) { RT.Destroy(p, flags); }
    internal static void DeleteTickMark(void* p, uint flags) { RT.Destroy(p, flags); }
    internal static void DestroyColorRange(void* p) { RT.Destruct(p); }
    internal static void DestroyComponentVersionInfo(void* p) { RT.Destruct(p); }
    internal static void DestroyLegendItemInfo(void* p) { RT.Destruct(p); }
    internal static void DestroyMessageBoxData(void* p) { RT.Destruct(p); }
    internal static void DestroyPortalComFavoriteLab(void* p) { RT.Destruct(p); }
}

internal static unsafe partial class NativeMethods
{
    internal static void AssignVector3f(CbVector3f* target, CbVector3f* source) { *target = *source; }
    internal static void Delete(void* p, ulong size) { RT.Delete(p); }
    internal static void DeleteCaseDetailsOptionInfo(void* p, uint flags) { RT.Destroy(p, flags); }
    internal static void DestroyFileDialogData(void* p) { RT.Destruct(p); }
    internal static void DestroyPatient(void* p) { RT.Destruct(p); }
    internal static void DestroyPortalReceiveOrderData(void* p) { RT.Destruct(p); }
    internal static void DestructDragDropFileInfo(void* p) { RT.Destruct(p); }
    internal static void DestructGuiMenuData(void* p) { RT.Destruct(p); }
    internal static void DestructGuiSelectionListData(void* p) { RT.Destruct(p); }
    internal static void DestructSidePanelLabelValueInfo(void* p) { RT.Destruct(p); }
    internal static void DestructSidePanelOptions(void* p) { RT.Destruct(p); }
    internal static void DestructThumbnailResponseInfo(void* p) { RT.Destruct(p); }
    internal static void DestructToothSelectorItemResponseInfo(void* p) { RT.Destruct(p); }
    internal static void DestructVolumeInfo(void* p) { RT.Destruct(p); }
    internal static void DestructWfaSelectionListData(void* p) { RT.Destruct(p); }
}

internal static unsafe partial class native
{
    internal static void SiCRTMessageGUIListMenuLevel2_set(SiCRTMessageGUIListMenuLevel2* dst, SiCRTMessageGUIListMenuLevel2* src) { RT.Copy(dst, src); }
    internal static SiSMessageGUIListMenuData** SiCRTMessageGUIListMenuLevel2_get_rRTListMenuMessage(SiCRTMessageGUIListMenuLevel2* msg) { return (SiSMessageGUIListMenuData**)RT.Payload(msg); }
    internal static SiSMessageGUIListMenuData* SiCRTMessageGUIListMenuLevel2_get_msg(SiSMessageGUIListMenuData** p) { return *p; }
    internal static VelleVan.Consts.SiSMessageGUIListMenuData marshal_as_SiSMessageGUIListMenuData(SiSMessageGUIListMenuData* data) { return RT.To<VelleVan.Consts.SiSMessageGUIListMenuData>(data); }
    internal static void SiCRTMessageGUIPortalConfigurationLevel2_set(SiCRTMessageGUIPortalConfigurationLevel2* dst, SiCRTMessageGUIPortalConfigurationLevel2* src) { RT.Copy(dst, src); }
    internal static SiSPortalComConfiguration** SiCRTMessageGUIPortalConfigurationLevel2_get_config(SiCRTMessageGUIPortalConfigurationLevel2* msg) { return (SiSPortalComConfiguration**)RT.Payload(msg); }
    internal static SiSPortalComConfiguration* SiCRTMessageGUIPortalConfigurationLevel2_get_msg(SiSPortalComConfiguration** p) { return *p; }
    internal static VelleVan.Consts.SiSPortalComConfiguration FromNativeComConfiguration(SiSPortalComConfiguration* data) { return RT.To<VelleVan.Consts.SiSPortalComConfiguration>(data); }
    internal static void SiCRTMessageGUIPortalDateTimeLevel2_set(SiCRTMessageGUIPortalDateTimeLevel2* dst, SiCRTMessageGUIPortalDateTimeLevel2* src) { RT.Copy(dst, src); }
    internal static SiSMessageGUIPortalDateTimeData** SiCRTMessageGUIPortalDateTimeLevel2_get_message(SiCRTMessageGUIPortalDateTimeLevel2* msg) { return (SiSMessageGUIPortalDateTimeData**)RT.Payload(msg); }
    internal static SiSMessageGUIPortalDateTimeData* SiCRTMessageGUIPortalDateTimeLevel2_get_msg(SiSMessageGUIPortalDateTimeData** p) { return *p; }
    internal static VelleVan.Consts.SiSMessageGUIPortalDateTimeData marshal_as_SiSMessageGUIPortalDateTimeData(SiSMessageGUIPortalDateTimeData* data) { return RT.To<VelleVan.Consts.SiSMessageGUIPortalDateTimeData>(data); }
    internal static void SiCRTMessageGUIShortcutAction_set(SiCRTMessageGUIShortcutAction* dst, SiCRTMessageGUIShortcutAction* src) { RT.Copy(dst, src); }
    internal static SiSMessageGUIShortcutActionData** SiCRTMessageGUIShortcutAction_get_rRTListShortcutActionMessage(SiCRTMessageGUIShortcutAction* msg) { return (SiSMessageGUIShortcutActionData**)RT.Payload(msg); }
    internal static SiSMessageGUIShortcutActionData* SiCRTMessageGUIShortcutAction_get_msg(SiSMessageGUIShortcutActionData** p) { return *p; }
    internal static VelleVan.Consts.SiSMessageGUIShortcutActionData marshal_as_SiSMessageGUIShortcutActionData(SiSMessageGUIShortcutActionData* data) { return RT.To<VelleVan.Consts.SiSMessageGUIShortcutActionData>(data); }
    internal static void SiCRTMessageGUIShowMagazinInputLevel3_set(SiCRTMessageGUIShowMagazinInputLevel3* dst, SiCRTMessageGUIShowMagazinInputLevel3* src) { RT.Copy(dst, src); }
    internal static SiSDMUMagazineType** SiCRTMessageGUIShowMagazinInputLevel3_get_rTRMessageGUIShowMagazinInput(SiCRTMessageGUIShowMagazinInputLevel3* msg) { return (SiSDMUMagazineType**)RT.Payload(msg); }
    internal static SiSDMUMagazineType* SiCRTMessageGUIShowMagazinInputLevel3_get_msg(SiSDMUMagazineType** p) { return *p; }
    internal static VelleVan.Consts.SiSDMUMagazineType marshal_as_SiSDMUMagazineType(SiSDMUMagazineType* data) { return RT.To<VelleVan.Consts.SiSDMUMagazineType>(data); }
    internal static void SiCRTMessageGUIStackShowDetailsLevel2_set(SiCRTMessageGUIStackShowDetailsLevel2* dst, SiCRTMessageGUIStackShowDetailsLevel2* src) { RT.Copy(dst, src); }
    internal static SiSStackOrderInfo** SiCRTMessageGUIStackShowDetailsLevel2_get_model(SiCRTMessageGUIStackShowDetailsLevel2* msg) { return (SiSStackOrderInfo**)RT.Payload(msg); }
    internal static SiSStackOrderInfo* SiCRTMessageGUIStackShowDetailsLevel2_get_msg(SiSStackOrderInfo** p) { return *p; }
    internal static VelleVan.Consts.SiSStackOrderInfo marshal_as_SiSStackOrderInfo(SiSStackOrderInfo* data) { return RT.To<VelleVan.Consts.SiSStackOrderInfo>(data); }
    internal static void delete(void* p, ulong size) { RT.Delete(p); }
    internal static void DestructDMUMagazineType(void* p) { RT.Destruct(p); }
    internal static void DestructMaterialClassMachiningProcessGroup(void* p) { RT.Destruct(p); }
    internal static void DestructNativeValueStruct(void* p) { RT.Destruct(p); }
    internal static void DestructPortalComConfigurationInfo(void* p) { RT.Destruct(p); }
    internal static void DestructPortalComSystemInfo(void* p) { RT.Destruct(p); }
}

internal static unsafe partial class XMessage
{
    internal static T Content<T>(T* p) where T : unmanaged { return *p; }
}

internal static unsafe class SiCapiMsgGuiShowMillInfoTranslator
{
    internal static VelleVan.Consts.SiSMessageGUIShowMillInfo ConvertToManaged(SiSMessageGUIShowMillInfo* data) { return RT.To<VelleVan.Consts.SiSMessageGUIShowMillInfo>(data); }
}

internal static unsafe class SiCapiSfsFileDialogTranslator
{
    internal static VelleVan.Consts.SiSFileDialogData ConvertToManaged(SiSFileDialogData* data) { return RT.To<VelleVan.Consts.SiSFileDialogData>(data); }
}

// C# -> ATL: the pointer taken as the native type of the resource named; partial: other callers add their resources
internal static unsafe partial class SharpToATL
{
    internal static T* ConvertToPtr<T>(T* p, Type resource) where T : unmanaged { return p; }
}

internal sealed partial class ResCxx
{
    internal static readonly ResCxx Instance = new ResCxx();
    internal Type SiSMessageGUIMediaPlayerData { get { return typeof(VelleVan.Consts.SiSMessageGUIMediaPlayerData); } }
    internal Type SiSMessageWFAShortcutActionData { get { return typeof(VelleVan.Consts.SiSMessageWFAShortcutActionData); } }
}

namespace VelleVan.Consts
{
    public partial class SiSMessageGUIMediaPlayerData
    {
        internal static unsafe SiSMessageGUIMediaPlayerData TO_CLI(SiCRTMessageGUIMediaPlayer msg) { return RT.To<SiSMessageGUIMediaPlayerData>(*RT.Payload(&msg)); }
    }

    public partial class SiSMessageWFAShortcutActionData
    {
        internal static unsafe SiSMessageWFAShortcutActionData TO_CLI(SiCRTMessageWFAShortcutAction msg) { return RT.To<SiSMessageWFAShortcutActionData>(*RT.Payload(&msg)); }
    }
}

namespace VelleVan.Conversion
{
    internal static unsafe class REGcMessageConverter
    {
        internal static global::SiSMessageGUIControlData** MsgAcc_GetPayloadPointer(SiCRTMessageGUIControlLevel3* msg) { return (global::SiSMessageGUIControlData**)RT.Payload(msg); }
        internal static global::SiSMessageGUIControlData* MsgAcc_GetElement(global::SiSMessageGUIControlData** p) { return *p; }
        internal static VelleVan.Consts.SiSMessageGUIControlData GcRTConvert(global::SiSMessageGUIControlData* data) { return RT.To<VelleVan.Consts.SiSMessageGUIControlData>(data); }
        internal static global::SiSDeviceChangeData** MsgAcc_GetPayloadPointer(SiCRTMessageGUIDeviceChange* msg) { return (global::SiSDeviceChangeData**)RT.Payload(msg); }
        internal static global::SiSDeviceChangeData* MsgAcc_GetElement(global::SiSDeviceChangeData** p) { return *p; }
        internal static VelleVan.Consts.SiSDeviceChangeData GcRTConvert(global::SiSDeviceChangeData* data) { return RT.To<VelleVan.Consts.SiSDeviceChangeData>(data); }
        internal static global::SiSMessageGUIInstrumentsChangeData** MsgAcc_GetPayloadPointer(SiCRTMessageGUIInstrumentsChangeLevel3* msg) { return (global::SiSMessageGUIInstrumentsChangeData**)RT.Payload(msg); }
        internal static global::SiSMessageGUIInstrumentsChangeData* MsgAcc_GetElement(global::SiSMessageGUIInstrumentsChangeData** p) { return *p; }
        internal static VelleVan.Consts.SiSMessageGUIInstrumentsChangeData GcRTConvert(global::SiSMessageGUIInstrumentsChangeData* data) { return RT.To<VelleVan.Consts.SiSMessageGUIInstrumentsChangeData>(data); }
        internal static global::SiSMessageGUIMarginJawData** MsgAcc_GetPayloadPointer(SiCRTMessageGUIMarginJawLevel2* msg) { return (global::SiSMessageGUIMarginJawData**)RT.Payload(msg); }
        internal static global::SiSMessageGUIMarginJawData* MsgAcc_GetElement(global::SiSMessageGUIMarginJawData** p) { return *p; }
        internal static VelleVan.Consts.SiSMessageGUIMarginJawData GcRTConvert(global::SiSMessageGUIMarginJawData* data) { return RT.To<VelleVan.Consts.SiSMessageGUIMarginJawData>(data); }
        internal static int* MsgAcc_GetPayloadPointer(SiCRTMessageGUIEnableWindowStackCollectLevel2* msg) { return &((SiCRTMessageBase*)msg)->m_nValue; }
        internal static int* MsgAcc_GetPayloadPointer(SiCRTMessageGUIEnableWindowStackDesignLevel2* msg) { return &((SiCRTMessageBase*)msg)->m_nValue; }
        internal static int MsgAcc_GetEnumElement(int* p) { return *p; }
        internal static void Free_SiSMessageGUIControlData(void* p) { RT.Destruct(p); }
        internal static void Free_SiSMessageGUIInstrumentsChangeData(void* p) { RT.Destruct(p); }
        internal static void Free_SiSNewMillAvailableBur(void* p) { RT.Destruct(p); }
        internal static void Free_SiSNewMillBurList(void* p, uint flags) { RT.Destroy(p, flags); }
    }

    internal static unsafe class GcRTMallocer
    {
        internal static void RTDelete(void* p, ulong size) { RT.Delete(p); }
        // frees the payload the target message holds
        internal static void RTFree_Message(void* dst, void* src) { if (dst != null) { RT.FreeData(((SiCRTMessageBase*)dst)->m_pData); ((SiCRTMessageBase*)dst)->m_pData = null; } }
    }
}
