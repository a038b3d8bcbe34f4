/*
 * Restoration design modes with explicit values: -2 for no design, -1 for unknown, then 0 to 3, 9,
 * 11, 13 to 30 and 32 to 36. The numbers 4 to 8, 10, 12 and 31 have no name, and there is no Count
 * member to bound the range.
 */
namespace VelleVan.Consts
{
  public enum EInterfaceRestorationDesignMode
  {
    eIRDM_NoDesign = -2,
    eIRDM_Unknown = -1,
    eIRDM_Biogeneric = 0,
    eIRDM_Correlation = 1,
    eIRDM_BioReference = 2,
    eIRDM_Framework = 3,
    eIRDM_Cylindric = 9,
    eIRDM_Squared = 11,
    eIRDM_Waxup = 13,
    eIRDM_Telescope = 14,
    eIRDM_TForm = 15,
    eIRDM_MissingNone = 16,
    eIRDM_DrillInsert = 17,
    eIRDM_Anatomic = 18,
    eIRDM_Intersection = 19,
    eIRDM_Dolder = 20,
    eIRDM_Hader = 21,
    eIRDM_BottomLayer = 22,
    eIRDM_TopLayer = 23,
    eIRDM_MultilayerSelector = 24,
    eIRDM_Mixed = 25,
    eIRDM_ImplantBridge = 26,
    eIRDM_PrettauGingiva = 27,
    eIRDM_ConicalTiBase = 28,
    eIRDM_TiBase = 29,
    eIRDM_DirectlyScrewed = 30, // 0x0000001E
    eIRDM_ImplantPlanning = 32, // 0x00000020
    eIRDM_DrillTemplate = 33, // 0x00000021
    eIRDM_PilotDrillPlanning = 34, // 0x00000022
    eIRDM_SurgicalGuideSTL = 35, // 0x00000023
    eIRDM_ImplantPlanningSTL = 36, // 0x00000024
  }
}
