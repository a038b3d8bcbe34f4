using System;
using System.Xml.Serialization;

using VelleVan;


namespace VelleVan.Consts
{
  /// <summary>
  /// <c>SiSAcqAddAreaInfo</c> is an list item descriptor class for AN_AcqAddAreaWidget.
  /// </summary>
  [Serializable]
  public class SiSAcqAddAreaInfo : SiSListItemInfoBase
  {
    public ECAIAreaType m_eAreaType;
    /// <summary>
    /// Nullable, so null stays distinct from false, and new instances start at null.
    /// </summary>
    public Boolean? m_hasContent;
  }
}
