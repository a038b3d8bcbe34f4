using System;
using System.Xml.Serialization;

using VelleVan;


namespace VelleVan.Consts
{
  /// <summary>
  /// <c>SiSCerecGuideTypeInfo</c> is an list item descriptor class for a Cerec Guide.
  /// </summary>
  [Serializable]
  public class SiSCerecGuideTypeInfo : SiSListItemInfoBase
  {
    /// <summary>
    /// No constructor sets this field, so a new item holds the enum's zero value, which need not be
    /// eCGT_Ignore.
    /// </summary>
    [SiCIgnoreValue(SiECerecGuideType.eCGT_Ignore)]
    public SiECerecGuideType m_eCerecGuideType;
  }
}
