using System;
using System.Xml.Serialization;

using VelleVan;


namespace VelleVan.Consts
{
  /// <summary>
  /// <c>SiSFeaturePointInfo</c> is an  descriptor class for a feature point.
  /// </summary>
  [Serializable]
  public class SiSFeaturePointInfo : SiSListItemInfoBase
  {
     public SiEFeaturePoint   m_eFeaturePoint;
     public string            m_sFeaturePointName;
     public string            m_sHelpText;
     public Boolean?          m_tsShowInterocularDistance;
     /// <summary>
     /// Starts null, regardless of m_tsShowInterocularDistance, which also starts null.
     /// </summary>
     public SiSRangeInfo      m_InterocularDistance;

  }
}
