using System;
using System.Xml.Serialization;


namespace VelleVan.Consts
{
  /// <summary>
  /// <c>SiSSeparatorInfo</c> is an descriptor class for a separator item between menu items.
  /// </summary>
  [Serializable]
  public class SiSSeparatorInfo : SiSListItemInfoBase
  {
    /// <summary>
    /// Used as SiSSystemMenuItemInfo.m_separatorItem. The ID starts null.
    /// </summary>
    public String m_sId;
  }
}
