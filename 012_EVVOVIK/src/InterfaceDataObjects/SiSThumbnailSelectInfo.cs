using System;
using System.Xml.Serialization;

using VelleVan;


namespace VelleVan.Consts
{
  /// <summary>
  /// <c>SiSThumbnailSelectInfo</c> is an list item descriptor class for thumbnail select alias.
  /// </summary>
  [Serializable]
  public class SiSThumbnailSelectInfo : SiSListItemInfoBase
  {
    /// <summary>
    /// The only field. No constructor sets it, so it starts at the enum's zero value.
    /// </summary>
    public ECAIThumbnailSelect m_eThumbnailSelect;
  }
}
