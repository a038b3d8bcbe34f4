/*
 * Serializable list item describing one volume: a numeric ID, plus patient name, birthdate, scan
 * date, producer, description, resolution, pixel size and dataset path, all kept as strings, and a
 * volume import action.
 */
using System;

namespace VelleVan.Consts
{
    [Serializable]
    public class SiSVolumeInfo : SiSListItemInfoBase
    {
        #region Content
        public uint m_uiID;
        public string m_sPatientName;
        public string m_sBirthdate;
        public string m_sScanDate;
        public string m_sProducer;
        public string m_sDescription;
        public string m_sResolution;
        public string m_sPixelSize;
        public string m_sDataSetPath;
        public SiEVolumeImportAction m_eVolumeImportAction;
        #endregion //Content
    }
}
