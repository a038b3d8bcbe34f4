using System;
using System.Xml.Serialization;

using VelleVan;


namespace VelleVan.Consts
{
  /// <summary>
  /// <c>SiSThumbnailFilterInfo</c> is an list item descriptor class for thumbnail filter alias.
  /// </summary>
  [Serializable]
  public class SiSThumbnailFilterInfo : SiSListItemInfoBase
  {
    /// <summary>
    /// The only field. A new item holds the enum's zero value.
    /// </summary>
    public ECAIThumbnailFilter m_eThumbnailFilter;
  }
}
