using System;
using System.Xml.Serialization;

using VelleVan;


namespace VelleVan.Consts
{
  /// <summary>
  /// <c>SiSThumbnailOptionsInfo</c> is an list item descriptor class for thumbnail options alias.
  /// </summary>
  [Serializable]
  public class SiSThumbnailOptionsInfo : SiSListItemInfoBase
  {
    /// <summary>
    /// The only field. It keeps the enum's zero value until assigned.
    /// </summary>
    public ECAIThumbnailOptions m_eThumbnailOptions;
  }
}
