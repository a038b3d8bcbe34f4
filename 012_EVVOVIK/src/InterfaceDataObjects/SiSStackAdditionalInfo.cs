using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using VelleVan;


namespace VelleVan.Consts
{
	/// <summary>
	/// <c>SiSStackAdditionalInfo</c> is an descriptor class for additional stack info.
	/// </summary>
	[Serializable]
  public class SiSStackAdditionalInfo : SiSListItemInfoBase
  {
    /// <summary>
    /// All lists in this class start null, not empty.
    /// </summary>
    public List<SiSBlockCompanyInfo>         m_ManufacturerList;            // Stack manufacturer list.
    public List<SiSMaterial>                 m_MaterialList;                // Material list.
    public List<SiSMaterialProcessing>       m_MaterialProcessingList;      // Material processing list.
    public string                   m_sFileName;
    public string                   m_sIndex;
    public string                   m_sDentist;
    public string                   m_sPatient;
    /// <summary>
    /// The date is stored as text.
    /// </summary>
    public string                   m_sDate;
    public string                   m_sOrderNr;
    public string                   m_sTechnician;
    public List<SiSDeviceTypeItem>           m_MachineTypeList;              // List of machine types.
    /// <summary>
    /// Each entry is a SiSRestorationImportTypeItem holding one SiERestorationImportType.
    /// </summary>
    public List<SiSRestorationImportTypeItem> m_RestorationTypeList;         // List of supported restoration types.
    /// <summary>
    /// A plain bool, unlike the Boolean? flags below. It is always true or false and starts false.
    /// </summary>
    public bool                     m_bUserInputValid;
    public Boolean? m_bMachineTypeSelectionActive;
    public Boolean? m_bRestorationTypeSelectionActive;
    public Boolean? m_bMaterialSelectionSequenceActive;
    public string   m_sGUIDPreviewImage;
	}
}
