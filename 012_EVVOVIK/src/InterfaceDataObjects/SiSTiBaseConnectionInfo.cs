using System;
using System.Xml.Serialization;
using VelleVan;

namespace VelleVan.Consts
{
  /// <summary>
  /// <c>SiSTiBaseConnectionInfo</c> information about TiBase connection.
  /// </summary>
  [Serializable]
  public class SiSTiBaseConnectionInfo : SiSListItemInfoBase
  {
    /// <summary>
    /// An unsigned ID. A new item holds 0 for the ID and null for the name.
    /// </summary>
    public UInt32 m_uiTiBaseConnectionID;
    public string m_sTiBaseConnectionName;
  }
}
