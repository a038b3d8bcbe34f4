using System;
using System.Xml.Serialization;
using VelleVan;

namespace VelleVan.Consts
{
  /// <summary>
  /// <c>SiSTiBaseCompanyInfo</c> information about TiBase Company.
  /// </summary>
  [Serializable]
  public class SiSTiBaseCompanyInfo : SiSListItemInfoBase
  {
    /// <summary>
    /// Also used for TiScan companies in SiSCaseDetailsRestorationElementInfo, not only for TiBase
    /// companies.
    /// </summary>
    public string  m_Name; 
    public UInt32 m_uiID;
  };
}
