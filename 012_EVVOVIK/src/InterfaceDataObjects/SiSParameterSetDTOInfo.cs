/*
 * Describes one parameter set as a list item: its ids, current index, group type, name and flag
 * strings, the parameters it holds and the presets offered for it. Nullable switches and enum
 * values carry the preset header icon, the pending preset command, the preset state and the
 * selection mode.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using VelleVan;


namespace VelleVan.Consts
{
  /// <summary>
  /// <c>SiSParameterSetDTOInfo</c> is an descriptor class for parameter group type information element.
  /// </summary>
  [Serializable]
  public class SiSParameterSetDTOInfo : SiSListItemInfoBase
  {
    public int          m_ParameterSetID;
    public string       m_UUID;
    public int          m_ParamID;
    public int          m_currIndex;
    public SiEParameterGroup m_eParameterGroupType;
    /// <summary>
    /// m_bUseForAll has its own visibility switch further down, m_bIsUseForAllVisible.
    /// </summary>
    public Boolean?     m_bUseForAll;
    public string       m_ParamSetName;
    public List<string> m_ParamSetFlagsList;
    public List<SiSConfigParametersInfo> m_Parameters;
    /// <summary>
    /// Each preset is a SiSParameterPresetsInfo with its own id, UUID, header and factory, default
    /// and editable flags.
    /// </summary>
    public List<SiSParameterPresetsInfo> m_Presets;
    public Boolean?     m_bIsUseForAllVisible;
    public SiEPresetHeaderIcon m_eHeaderIcon;
    public SiEPresetCommand    m_ePresetCommand;
    public Boolean?      m_bShowPresets;
    public Boolean?      m_bIsSelectionModeEnabled;
    public SiEPresetState m_ePresetState;
    public Boolean?      m_tsIsMasterEnabled;
  }
}
