using System;
using System.Xml.Serialization;

using VelleVan;


namespace VelleVan.Consts
{
  /// <summary>
  /// <c>SiSThumbnailModifyInfo</c> is an list item descriptor class for thumbnail modify alias.
  /// </summary>
  [Serializable]
  public class SiSThumbnailModifyInfo : SiSListItemInfoBase
  {
    /// <summary>
    /// The only field. Unset items hold the enum's zero value.
    /// </summary>
    public ECAIThumbnailModify m_eThumbnailModify;
  }
}
