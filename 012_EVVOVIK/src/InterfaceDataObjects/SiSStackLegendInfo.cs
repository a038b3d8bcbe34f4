/*
 * Describes a stack for its legend: file name, thumbnail id, auto-print flag, order info, comment
 * and stack type, with the jobs grouped in SiSStackJobGroupInfo entries.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using VelleVan;

namespace VelleVan.Consts
{
  /// <summary>
  /// <c>SiSStackLegendInfo</c> is an list item descriptor class for stack element.
  /// </summary>
  [Serializable]
  public class SiSStackLegendInfo : SiSListItemInfoBase
  {
    public string                   m_sFileName;
    public string                   m_sGUIDStackThumbnail;
    public bool                     m_bAutoPrint;
    public SiSStackOrderInfo        m_StackOrderInfo;
    /// <summary>
    /// Each group pairs one milled state with a list of SiSStackJobInfo jobs, so jobs are reached
    /// through their group.
    /// </summary>
    public List<SiSStackJobGroupInfo> m_JobGroups;
    public string                   m_sLegendComment;
    public SiEStackType              m_eStackType;
    }
}
