using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using VelleVan;

namespace VelleVan.Consts
{
  /// <summary>
  /// <c>SiSCaseDetailsRestorationInfo</c> is an helper class.... 
  /// </summary>
  [Serializable]
  public class SiSCaseDetailsRestorationInfo : SiSListItemInfoBase
  {
    /// <summary>
    /// Each selected object below has a matching m_aAvailable list further down. The constructor
    /// never sets reference fields or lists, so they start null.
    /// </summary>
    public string m_sRestorationID;                             
    public SiSBlockCompanyInfo m_materialCompany;             // Material company object.
    public SiSMaterial m_material;                            // Material object.
    public SiSBlockCompanyInfo m_topLayerMaterialCompany;     // Material company object.
    public SiSMaterial m_topLayerMaterial;                    // Material object.
    public SiSDeviceInfo m_millDevice;                        // Milling device object.
    /// <summary>
    /// Starts at eIRDM_Unknown. Its choices are listed in m_aAvailableConnectorDesignModes.
    /// </summary>
    public EInterfaceRestorationDesignMode m_connectorDesignMode;         // Design mode of restoration.
    public SiSMaterialClassInfo m_materialClass;              // Material class object.
    public SiSShadeGuideInfo m_stumpShadeGuide;               // Stump shade guid object.
    public SiSShadeColorInfo m_stumpShadeColor;               // Stump shade object.
    public SiSShadeGuideInfo m_finalShadeGuide;               // Final shade guide object.
    public SiSShadeColorInfo m_finalShadeColor;               // Final shade object.
    /// <summary>
    /// Set to eSI_Ignore by the constructor. m_sStatusToolTip below also starts as "##ignore##".
    /// </summary>
    public SiEStatusIcon m_eRestorationState;                              // Determines the restoration status (warning,...).
    public string m_sStatusToolTip;                           // Text for tooltip for status icon.            
    /// <summary>
    /// From here on, every Boolean? flag starts at null, a third state beside true and false,
    /// because the constructor does not assign them.
    /// </summary>
    public Boolean? m_tsIsMultiLayer;                         // Indicates if restoration root-element is multilayer (TRUE)[LayerControl?] or not (FALSE)[ComboBox?]. 
    public Boolean? m_tsIsBridge;                             // Flag indicating if restoration root-element is a bridge with two tooth ranges (TRUE) or a single range(FALSE)
    public Boolean? m_tsIsGingiva;                            // Flag indicating if restoration is dealing with a gingiva mask.
    public Boolean? m_tsIsExpanded;                           // Determines if whole restoration is expanded [TRUE] or not [FALSE]. 
    public Boolean? m_tsIsReducedView;                        // Determines if restoration is displayed reduced [TRUE] or not [FALSE]. 
    public Boolean? m_tsIsEditVisible;                        // [TRUE] -> visible, [FALSE] -> not visible
    public Boolean? m_tsIsDeleteVisible;                      // [TRUE] -> visible, [FALSE] -> not visible                                          
    public Boolean? m_tsIsApplyVisible;                       // [TRUE] -> visible, [FALSE] -> not visible                                         
    public Boolean? m_tsIsCancelVisible;                      // [TRUE] -> visible, [FALSE] -> not visible                                          
    public Boolean? m_tsIsMultiLayerVisible;                  // [TRUE] -> visible, [FALSE] -> not visible                                      
    public Boolean? m_tsIsGingivaVisible;                     // [TRUE] -> visible, [FALSE] -> not visible
    public Boolean? m_tsIsDeviceVisible;                      // [TRUE] -> visible, [FALSE] -> not visible                                           
    public Boolean? m_tsIsConnectorDesignModeVisible;         // [TRUE] -> visible, [FALSE] -> not visible                                       
    public Boolean? m_tsIsMaterialVisible;                    // [TRUE] -> visible, [FALSE] -> not visible
    public Boolean? m_tsIsMaterialCompanyVisible;             // [TRUE] -> visible, [FALSE] -> not visible                                        
    public Boolean? m_tsIsMaterialClassVisible;               // [TRUE] -> visible, [FALSE] -> not visible                                        
    public Boolean? m_tsIsStumpShadeVisible;                  // [TRUE] -> visible, [FALSE] -> not visible                                           
    public Boolean? m_tsIsFinalShadeVisible;                  // [TRUE] -> visible, [FALSE] -> not visible                                           
    public Boolean? m_tsIsInEditMode;                         // [TRUE] -> enabled, [FALSE] -> disabled                                             
    public List<SiSBlockCompanyInfo> m_aAvailableMaterialCompanies;           // Same like available manufacturers but for CaseDetails.
    public List<SiSMaterial> m_aAvailableMaterials;                           // Same like available materials but for CaseDetails.
    public List<SiSBlockCompanyInfo> m_aAvailableTopLayerMaterialCompanies;   // Same like available manufacturers but for CaseDetails.
    public List<SiSMaterial> m_aAvailableTopLayerMaterials;                   // Same like available materials but for CaseDetails.
    public List<SiSDeviceInfo> m_aAvailableDevices;                           // Same like available machines but for CaseDetails.
    public List<EInterfaceRestorationDesignMode> m_aAvailableConnectorDesignModes;           // Same like available restoration designmodes but for CaseDetails.
    public List<SiSMaterialClassInfo> m_aAvailableMaterialClasses;            // Same like available material classes but for CaseDetails.
    public List<SiSShadeGuideInfo> m_aAvailableStumpShadeGuides;              // Same like available shade guides but for CaseDetails.
    public List<SiSShadeColorInfo> m_aAvailableStumpShadeColors;              // Same like available shade colors but for CaseDetails.
    public List<SiSShadeGuideInfo> m_aAvailableFinalShadeGuides;              // Same like available shade guides but for CaseDetails.
    public List<SiSShadeColorInfo> m_aAvailableFinalShadeColors;              // Same like available shade colors but for CaseDetails.
    /// <summary>
    /// Nested list. Each entry is a SiSCaseDetailsRestorationElementInfo with its own selections
    /// and available lists, so one restoration carries several elements.
    /// </summary>
    public List<SiSCaseDetailsRestorationElementInfo> m_aRestorationElements; // List of restoration elements like baseplate, tibase and scanbody.
    public SiEManipulationMode m_eManipulationMode;
    /// <summary>
    /// Starts as "##ignore##", not null or empty.
    /// </summary>
    public string m_sDisabledMessage;
    public SiSCaseDetailsRestorationInfo()
    {
      // Enums are set to their Ignore or Unknown members and strings to the "##ignore##" marker,
      // so a new instance never holds a null ID, tooltip or disabled message. Booleans, objects
      // and lists stay null.
      m_eRestorationState = SiEStatusIcon.eSI_Ignore;
      m_eManipulationMode = SiEManipulationMode.eMM_Ignore;
      m_connectorDesignMode = EInterfaceRestorationDesignMode.eIRDM_Unknown;
      m_sRestorationID = "##ignore##";
      m_sStatusToolTip = "##ignore##";
      m_sDisabledMessage = "##ignore##";

    }


  }
}
