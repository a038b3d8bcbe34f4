using System;
using System.Xml.Serialization;
using VelleVan;

namespace VelleVan.Consts
{
  /// <summary>
  /// <c>SiSTiBaseInfo</c> information about TiBase.
  /// </summary>
  [Serializable]
  public class SiSTiBaseInfo : SiSListItemInfoBase
  {
    /// <summary>
    /// Listed in SiSCaseDetailsRestorationElementInfo.m_aAvailableTiBases. The ID defaults to 0.
    /// </summary>
    public UInt32 m_uiTiBaseID;
    public string m_sTiBaseName;
  }
}
