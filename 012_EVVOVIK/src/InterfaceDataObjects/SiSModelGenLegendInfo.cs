using System;
using System.Xml.Serialization;
using VelleVan;

namespace VelleVan.Consts
{
  /// <summary>
  /// <c>SiSModelGenLegendInfo</c> is a list item descriptor class for legend.
  /// </summary>
  [Serializable]
  public class SiSModelGenLegendInfo : SiSListItemInfoBase
  {
    public string m_sExtId;
    public string m_sDentist;
    public string m_sPatient;
    /// <summary>
    /// The scan date is kept as a string, so no date parsing or format is applied here.
    /// </summary>
    public string m_sScanDate;
    public string m_sTechnician;
    public string m_sGUIDFullUpperJaw;
    public string m_sGUIDFullLowerJaw;
    public string m_sGUIDSegmentedUpperJaw;
    public string m_sGUIDSegmentedLowerJaw;
  }
}
