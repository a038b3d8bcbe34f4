using System;
using System.Xml.Serialization;

using VelleVan;


namespace VelleVan.Consts
{
  /// <summary>
  /// <c>SiSModelAnalysisItemInfo</c> is an list item descriptor class for a model analysis element.
  /// </summary>
  [Serializable]
  public class SiSModelAnalysisItemInfo : SiSListItemInfoBase
  {
    /// <summary>
    /// Title and help text use String, the same type as string, and start null.
    /// </summary>
    public SiEModelAnalysisItemType   m_eItemType;
    public String                     m_sTitle;
    public String                     m_sHelpText; 
  }
}
