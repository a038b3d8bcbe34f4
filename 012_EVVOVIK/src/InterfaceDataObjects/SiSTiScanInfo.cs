using System;
using System.Xml.Serialization;
using VelleVan;

namespace VelleVan.Consts
{
  /// <summary>
  /// <c>SiSTiScanInfo</c> information about TiScan.
  /// </summary>
  [Serializable]
  public class SiSTiScanInfo : SiSListItemInfoBase
  {
    /// <summary>
    /// Listed in SiSCaseDetailsRestorationElementInfo.m_aAvailableTiScans. The ID defaults to 0.
    /// </summary>
    public UInt32 m_uiTiScanID;
    public string m_sTiScanName;
  }
}
