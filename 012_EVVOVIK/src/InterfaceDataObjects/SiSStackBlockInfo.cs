using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using VelleVan;


namespace VelleVan.Consts
{
  /// <summary>
  /// <c>SiSStackBlockInfo</c> is an descriptor class for stack blocks.
  /// </summary>
  [Serializable]
  public class SiSStackBlockInfo : SiSListItemInfoBase
  {
    /// <summary>
    /// All lists start null, not empty, so callers must check them before iterating.
    /// </summary>
    public List<SiSBlockCompanyInfo>     m_ManufacturerList;   // Manufacturer (block company) list.
    public List<SiSMaterial>             m_MaterialList;       // Material list.
    public List<SiSBlockInfo>            m_BlockList;          // Available block list.
    public List<SiSMaterialProcessing>   m_MaterialProcessingList;    // Available material processing list.
    public List<SiSBlockShadeColorInfo>  m_BlockColorList;          // Available block color list.
    public string         m_sBlockColor;            // Block color, if defined.
    public EBlockColorDataMode            m_eBlockColorDataMode;               // Block color data mode, indicates if block color data are available and also the source and quality of the color data. 
    /// <summary>
    /// A never-filled instance holds null rather than the empty string used for internal blocks, so
    /// check for both.
    /// </summary>
    public string       m_sBlockID;               // BlockID of selected block (empty if internal block).
    public string       m_sBatchNumber;           // Batchnumber of selected block (empty if internal block).
    public string       m_sQRCodeID;
    /// <summary>
    /// The three blow factors are separate floats that start at 0. m_sBlowFactorBarcode keeps the
    /// raw barcode text alongside them.
    /// </summary>
    public float        m_fBlowFactorX;           // Blowing Factor of selected block - x dimension.
    public float        m_fBlowFactorY;           // Blowing Factor of selected block - y dimension.
    public float        m_fBlowFactorZ;           // Blowing Factor of selected block - z dimension.
    public string       m_sBlowFactorBarcode;     // Original barcode string of blowingfactors.
    public Boolean?     m_tsNewElement;           // true=new element, false=element with already available data.
    public Boolean?     m_tsEditElement;          // true=edit element.
    public string                 m_sID;                   // Stack ID.
    public string                 m_sStackPath;            // Path to stack data.
    public string                 m_sPreviewGUID;          // Image ID
    public string                 m_sErrorBlockID;         // E.g. 'Please select a block ID!'
    public string                 m_sErrorBatchNumber;     // E.g. 'Please enter a batch number!'
    public string                 m_sErrorBlowFactor;      // E.g. 'Please enter a blowing factor!' (Will be sent e.g. also in case of an invalid, not readable barcode`).
    public string                 m_sMaterialClassColorHEXRGB;
    public string                 m_sDate;
    public Boolean?               m_tsBlockIDActive;       // Enable/disable the control/edit box/combobox
    public Boolean?               m_tsBatchNumberActive;   // Dito.
    public Boolean?               m_tsBlowFactorActive;    // Dito.
    /// <summary>
    /// As with the other Boolean? flags, null is a third state beside the TRUE and FALSE described
    /// here.
    /// </summary>
    public Boolean?               m_tsUserInputComplete;   // TRUE, if user input is complete and correct. FALSE, if user input not yet completed or just partially correct.
    public Boolean?              m_tsIsCurrentBlock;   
    public Boolean?              m_tsIsEditable;
    public Boolean?              m_tsShowFitting;        
    public EBlockAttributeFlags            m_eFitting;        
    /// <summary>
    /// A float that starts at 0. m_sBlockHeightUnit holds the unit separately as text.
    /// </summary>
    public float                 m_fRequiredHeight;   
    public string                 m_sBlockHeightUnit;
    /// <summary>
    /// A plain bool, unlike the Boolean? flags above, so it is always true or false and starts
    /// false.
    /// </summary>
    public bool                   m_bStartScanQRCode;  

  }
}
