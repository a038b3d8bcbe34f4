using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using VelleVan;


namespace VelleVan.Consts
{
  /// <summary>
  /// <c>SiSMilledStateInfo</c> is an helper class.... 
  /// </summary>
  [Serializable]
  public class SiSMilledStateInfo : SiSListItemInfoBase
  {
    public string m_strJobName;
    /// <summary>
    /// Both values are UInt64. Subtracting a larger value from a smaller one wraps around in
    /// unchecked code instead of going negative.
    /// </summary>
    public UInt64 m_uiTimeStamp;
    public UInt64 m_uiActualTime;
    public SiEElementMilledState m_eElementMilledState;
  }

  /// <summary>
  /// <c>SiSStackJobGroupInfo</c> is an helper class.... 
  /// </summary>
  [Serializable]
  public class SiSStackJobGroupInfo : SiSListItemInfoBase
  {
    public SiSMilledStateInfo m_MilledState;
    public List<SiSStackJobInfo> m_Jobs;
	}
}
