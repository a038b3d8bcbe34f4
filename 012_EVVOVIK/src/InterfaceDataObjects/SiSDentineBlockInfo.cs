using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using VelleVan;


namespace VelleVan.Consts
{
  /// <summary>
  /// <c>SiSBlockShadeColorInfo</c> is an list item descriptor class for shade color.
  /// </summary>
  [Serializable]
  public class SiSBlockShadeColorInfo : SiSListItemInfoBase
  {
    public UInt32 m_uiShadeColorID;
    public UInt32 m_uiShadeGroupID;
    public string m_ShadeColorName;
    public string m_ShadeColorHEXRGB;
  }

  /// <summary>
  /// <c>SiSDentineBlockInfo</c> is an list item descriptor class for a dentine block element.
  /// </summary>
  [Serializable]
  public class SiSDentineBlockInfo : SiSListItemInfoBase
  {
    /// <summary>
    /// Three separate color lists. Each starts null, not empty, so check it before iterating.
    /// </summary>
    public List<SiSBlockShadeColorInfo>      m_aTopColors;
    public List<SiSBlockShadeColorInfo>      m_aCenterColors;
    public List<SiSBlockShadeColorInfo>      m_aBottomColors;
    public SiSRangeInfo                      m_riIncisalEdge;
    public SiEColorDeviation                 m_eIncisalDeviation;
    public SiEColorDeviation                 m_eCervicalDeviation;
    /// <summary>
    /// These nullable enable flags start null, which is distinct from false. They lack the m_
    /// prefix used elsewhere, so refer to them by their exact names.
    /// </summary>
    public Boolean? isIncisalDeviationEnabled;
    public Boolean? isCervicalDeviationEnabled;
    public Boolean? isIncisalEdgeEnabled;
  }
}
