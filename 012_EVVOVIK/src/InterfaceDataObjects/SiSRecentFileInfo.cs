using System;
using System.Xml.Serialization;
using VelleVan;


namespace VelleVan.Consts
{
  /// <summary>
  /// <c>SiSRecentFileInfo</c> is an list item descriptor class for recent file element.
  /// </summary>
  [Serializable]
  public class SiSRecentFileInfo : SiSListItemInfoBase
  {
    /// <summary>
    /// Both strings start null, because no constructor supplies the "##ignore##" marker here.
    /// </summary>
    public string m_sIdentifikation;
    public string m_sDescription;
  }
}
