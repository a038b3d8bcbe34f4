using System;
using System.Collections.Generic;

namespace VelleVan.Consts
{
    /// <summary>
    /// Represents a stack order
    /// </summary>
    [Serializable]
    public class SiSStackOrderInfo : SiSListItemInfoBase
    {
        /// <summary>
        /// id of the stack order
        /// </summary>
        public string m_sStackOrderID;
        /// <summary>
        /// path of the stack
        /// </summary>
        public string m_sStackPath;
        /// <summary>
        /// description
        /// </summary>
        public string m_sDescription;
        /// <summary>
        /// description error
        /// </summary>
        public string m_sDescriptionError;
        /// <summary>
        /// date
        /// </summary>
        public string m_sDate;
        /// <summary>
        /// status of the stack
        /// </summary>
        [SiCIgnoreValue(SiEStackStatus.eSS_Ignore)]
        public SiEStackStatus m_eStatus;
        /// <summary>
        /// material company
        /// </summary>
        public string m_sMaterialCompany;
        /// <summary>
        /// material company id
        /// </summary>
        public int m_iMaterialCompanyID;
        /// <summary>
        /// material name
        /// </summary>
        public string m_sMaterialName;
        /// <summary>
        /// material id
        /// </summary>
        public int m_iMaterialID;
        /// <summary>
        /// material type
        /// </summary>
        public string m_sMaterialType;
        /// <summary>
        /// material type id
        /// </summary>
        public int m_iMaterialTypeID;
        /// <summary>
        /// block name
        /// </summary>
        public string m_sBlockName;
        /// <summary>
        /// block id
        /// </summary>
        public int m_iBlockID;
        /// <summary>
        /// block color
        /// </summary>
        public string m_sBlockColor;
        /// <summary>
        /// technician
        /// </summary>
        public string m_sTechnican;
        /// <summary>
        /// device name
        /// </summary>
        public string m_sDeviceName;
        /// <summary>
        /// GUID of the stack thumbnail
        /// </summary>
        public string m_sGUIDStackThumbnail;
        /// <summary>
        /// required block length
        /// </summary>
        public float m_fRequiredBlockLength;
        /// <summary>
        /// residual block length
        /// </summary>
        public float m_fResidualBlockLength;
        /// <summary>
        /// show block length
        /// </summary>
        public bool m_bShowBlockLength;
        /// <summary>
        /// unit of the block length
        /// </summary>
        public string m_sBlockLengthUnit;
        /// <summary>
        /// is on stack edit card
        /// </summary>
        public bool? m_isOnStackEditCard;
        /// <summary>
        /// description of the edit card
        /// </summary>
        public string m_sDescriptionEditCard;
        /// <summary>
        /// user input valid
        /// </summary>
        public bool m_bUserInputValid;
        /// <summary>
        /// display type
        /// </summary>
        public SiEStackDisplayType m_eDisplayType;
        /// <summary>
        /// remaining block name
        /// </summary>
        public string m_sRemainingBlockName;
        /// <summary>
        /// remaining block name error
        /// </summary>
        public string m_sRemainingBlockNameError;
        /// <summary>
        /// show remaining block name
        /// </summary>
        public bool? m_tsShowRemainingBlockName;
        /// <summary>
        /// stack mode
        /// </summary>
        [SiCIgnoreValue(SiEStackModeType.eSMT_Ignore)]
        public SiEStackModeType m_eStackMode;
        /// <summary>
        /// list of job paths
        /// </summary>
        public List<string> m_sJobPathList;
        /// <summary>
        /// list of machine types
        /// </summary>
        public List<SiSDeviceTypeItem> m_eMachineTypeList;
        /// <summary>
        /// machine type selection active
        /// </summary>
        public bool? m_bMachineTypeSelectionActive;
        /// <summary>
        /// blow factor X
        /// </summary>
        public float m_fBlowFactorX;
        /// <summary>
        /// blow factor Y
        /// </summary>
        public float m_fBlowFactorY;
        /// <summary>
        /// blow factor Z
        /// </summary>
        public float m_fBlowFactorZ;
        /// <summary>
        /// blow factor barcode
        /// </summary>
        public string m_sBlowFactorBarcode;
        /// <summary>
        /// show blow factor
        /// </summary>
        public bool? m_tsShowBlowFactor;
        /// <summary>
        /// batch number
        /// </summary>
        public string m_sBatchNumber;
        /// <summary>
        /// show batch number
        /// </summary>
        public bool? m_tsShowBatchNumber;
        /// <summary>
        /// color as hex RGB
        /// </summary>
        public string m_sColorHEXRGB;
        /// <summary>
        /// show color
        /// </summary>
        public bool? m_tsShowColor;
        /// <summary>
        /// Data of open button.
        /// </summary>
        public SiSItemInfoBase m_openButton;
        /// <summary>
        /// Data of export button.
        /// </summary>
        public SiSItemInfoBase m_exportButton;
        /// <summary>
        /// Data of delete button.
        /// </summary>
        public SiSItemInfoBase m_deleteButton;

        /// <summary>
        /// creates the stack order with its buttons
        /// </summary>
        public SiSStackOrderInfo()
        {
            // Only the three button fields are created here, so a new stack order never has null
            // button data. Every other reference field, including m_sJobPathList and
            // m_eMachineTypeList, starts as null, and the nullable flags start with no value.
            m_openButton = new SiSItemInfoBase();
            // Each button gets its own instance, so changing one button's data never affects
            // another.
            m_exportButton = new SiSItemInfoBase();
            m_deleteButton = new SiSItemInfoBase();
        }
    }
}
