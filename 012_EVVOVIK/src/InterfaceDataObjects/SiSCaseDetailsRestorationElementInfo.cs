using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using VelleVan;

namespace VelleVan.Consts
{
  /// <summary>
  /// <c>SiSCaseDetailsRestorationElementInfo</c> is an list item descriptor class for an restoration element for the CustomItemControl .
  /// </summary>
  [Serializable]
  public class SiSCaseDetailsRestorationElementInfo : SiSListItemInfoBase
  {
    public string m_sRestorationElementID;
    public Int32  m_nToothNumber;                                           // Tooth number.
    public EInterfaceRestorationType  m_eRestorationType;                   // Type of current restoration.
    public EInterfaceRestorationDesignMode  m_eDesignMode;                  // Design mode of single restoration element.
    public SiSModelGenBasePlateInfo m_basePlate;                            // Current Baseplate.
    public SiSTiBaseCompanyInfo m_tiBaseCompany;                            // Current TiBase company.
    public SiSTiBaseInfo m_tiBase;                                          // Current TiBase.
    public SiSScanbodyTypeInfo m_scanbodyType;                              // Current TiScan type.
    public SiSTiBaseCompanyInfo m_tiScanCompany;                            // Current TiScan company.
    public SiSTiScanInfo m_tiScan;                                          // Current TiScan type.
    /// <summary>
    /// These view flags are nullable. Null is a third state beside true and false, and it is their
    /// starting value because the constructor does not set them.
    /// </summary>
    public Boolean? m_tsIsDeleteVisible;                                    // Visibility flag disposable button.
    public Boolean? m_tsIsInEditMode;                                       // Edit mode.
    public Boolean? m_tsIsReducedView;                                      // Display reduced version of widget.
    /// <summary>
    /// Each selected field above has a matching m_aAvailable list below. The constructor sets
    /// neither the selections nor the lists, so both start null.
    /// </summary>
    public List<EInterfaceRestorationType> m_aAvailableRestorationTypes;
    public List<EInterfaceRestorationDesignMode> m_aAvailableDesignModes;
    public List<SiSModelGenBasePlateInfo> m_aAvailableBasePlates;           // Select Base Plate List.
    public List<SiSTiBaseCompanyInfo> m_aAvailableTiBaseCompanies;          // Select TiBase Company List.
    public List<SiSTiBaseInfo> m_aAvailableTiBases;                         // Select TiBase List.
    public List<SiSScanbodyTypeInfo> m_aAvailableScanbodyTypes;             // Select TiScan Type Item List.
    public List<SiSTiBaseCompanyInfo> m_aAvailableTiScanCompanies;          // Select TiScan Company List.
    public List<SiSTiScanInfo> m_aAvailableTiScans;                         // Select TiScan List.
    public SiSCaseDetailsRestorationElementInfo()
    {
      // The ID starts as the "##ignore##" marker and the tooth number as 0. The two enums are set
      // explicitly to their Unknown members.
      m_sRestorationElementID = "##ignore##";
      m_nToothNumber = 0;
      m_eDesignMode = EInterfaceRestorationDesignMode.eIRDM_Unknown;
      m_eRestorationType = EInterfaceRestorationType.eIRT_RestorationUnknown;

    }
  }
}
