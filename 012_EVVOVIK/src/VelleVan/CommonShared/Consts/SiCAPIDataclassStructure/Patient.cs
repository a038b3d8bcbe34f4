using System;

namespace VelleVan.Consts
{
    /// <summary>
    /// Information about patient data
    /// </summary>
    [Serializable]
    public class SiSPatient : SiSListItemInfoBase
    {
        /// <summary>
        /// First name
        /// </summary>
        public string m_FirstName;
        /// <summary>
        /// First Name Error
        /// </summary>
        public string m_FirstNameError;
        /// <summary>
        /// Last Name
        /// </summary>
        public string m_LastName;
        /// <summary>
        /// Last Name Error
        /// </summary>
        public string m_LastNameError;
        /// <summary>
        /// Patient Identification
        /// </summary>
        public string m_ExtId;
        /// <summary>
        /// Patient Identification Error
        /// </summary>
        public string m_ExtIdError;
        /// <summary>
        /// Birthday
        /// </summary>
        public string m_DateOfBirth;
        /// <summary>
        /// Birthday error info
        /// </summary>
        public string m_DateOfBirthError;
        /// <summary>
        /// UUID of patient
        /// </summary>
        public string m_sUUID;
        /// <summary>
        /// display type
        /// </summary>
        public SiEDisplayType m_eDisplayType;
        /// <summary>
        /// Dentist
        /// </summary>
        public string m_Dentist;
        /// <summary>
        /// Dentist Error
        /// </summary>
        public string m_DentistError;
        /// <summary>
        /// Picture GUID
        /// </summary>
        public string m_PictureGUID;
        /// <summary>
        /// name of the product for which the patient has been acquired
        /// </summary>
        public string m_Product;
        /// <summary>
        /// Version of product for which the patient has been acquired
        /// </summary>
        public string m_ProductVersion;
        /// <summary>
        /// Camera Type
        /// </summary>
        public string m_CameraType;
        /// <summary>
        /// Auto edit
        /// </summary>
        public bool? m_bAutoEdit;

        /// <summary>
        /// Data of cancel button.
        /// </summary>
        public SiSItemInfoBase m_CancelButtonInfo;

        /// <summary>
        /// Data of save button.
        /// </summary>
        public SiSItemInfoBase m_SaveButtonInfo;

        /// <summary>
        /// Data of save and add button.
        /// </summary>
        public SiSItemInfoBase m_SaveAndAddButtonInfo;

        /// <summary>
        /// Data of add case button.
        /// </summary>
        public SiSItemInfoBase m_AddCaseButtonInfo;
    }

}
