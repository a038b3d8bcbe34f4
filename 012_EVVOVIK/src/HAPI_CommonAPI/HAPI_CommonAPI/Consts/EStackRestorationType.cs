/*
 * Restoration kinds run contiguously from 0 to 18, with -1 for unknown. A default-initialized
 * value is therefore 0, eSTRT_Bridge, not eSTRT_RestorationUnknown.
 */
namespace VelleVan.Consts
{
  public enum EStackRestorationType
  {
    eSTRT_RestorationUnknown = -1, // 0xFFFFFFFF
    eSTRT_Bridge = 0,
    eSTRT_Inlay = 1,
    eSTRT_Crown = 2,
    eSTRT_Veneer = 3,
    eSTRT_Model = 4,
    eSTRT_PreFace = 5,
    eSTRT_Abutment = 6,
    eSTRT_ImplantBridge = 7,
    eSTRT_TelescopBridge = 8,
    eSTRT_CERECGuide = 9,
    eSTRT_SurgicalGuide = 10, // 0x0000000A
    eSTRT_BarBridge = 11, // 0x0000000B
    eSTRT_Telescope = 12, // 0x0000000C
    eSTRT_Denture = 13, // 0x0000000D
    eSTRT_PlugInPartialFramework = 14, // 0x0000000E
    eSTRT_PlugInTray = 15, // 0x0000000F
    eSTRT_PlugInMichiganSplint = 16, // 0x00000010
    eSTRT_PlugInModel = 17, // 0x00000011
    /// <summary>
    /// eSTRT_Misc is the highest value, so any new kind would start at 19.
    /// </summary>
    eSTRT_Misc = 18, // 0x00000012
  }
}
