using System;
using System.Xml.Serialization;

using VelleVan;


namespace VelleVan.Consts
{
  /// <summary>
  /// <c>SiSToothSelectorItemResponseInfo</c> is an list item descriptor class for response from tooth selector item
  /// </summary>
  [Serializable]
  public class SiSToothSelectorItemResponseInfo : SiSListItemInfoBase
  {
    public int          m_nStartTooth;
    public int          m_nStopTooth;
    public string       m_sRestorationElementID;
    public string       m_sBridgeID;
    public SiEResponseType m_eResponseType;

    /// <summary>
    /// Same defaults as the request item: a 0 to 0 tooth range, "##ignore##" IDs, and eRT_Ignore as
    /// the response type.
    /// </summary>
    public SiSToothSelectorItemResponseInfo()
    {
      m_nStartTooth = 0;
      m_nStopTooth = 0;
      m_sRestorationElementID = "##ignore##";
      m_sBridgeID = "##ignore##";
      m_eResponseType = SiEResponseType.eRT_Ignore;
    }
  }
}
