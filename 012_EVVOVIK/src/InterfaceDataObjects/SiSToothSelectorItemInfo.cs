/*
 * Describes one tooth selector item as a list item: a start and stop tooth, the restoration
 * element and bridge ids, design mode, restoration type, selection mode and layer data. Only the
 * constructor sets values.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using VelleVan;


namespace VelleVan.Consts
{
  /// <summary>
  /// <c>SiSToothSelectorItemInfo</c> is an list item descriptor class for tooth selector item
  /// </summary>
  [Serializable]
  public class SiSToothSelectorItemInfo : SiSListItemInfoBase
  {
    public SiEToothSelectorMessageMode m_eMessageMode;
    /// <summary>
    /// The start and stop teeth bound the range this item covers. Both start at 0.
    /// </summary>
    public int m_nStartTooth;
    public int m_nStopTooth;
    public string m_sRestorationElementID;
    public string m_sBridgeID;
    public EInterfaceRestorationDesignMode   m_eDesignMode;
    public EInterfaceRestorationType m_eRestorationType;
    public SiEToothSelectorElementSelectionMode m_eSelectionMode;
    public Int32 m_iCurrentLayer;
    public List<SiSLayerInfo> m_layers;
    public Boolean? m_HasLayerWithRestoration;

    /// <summary>
    /// Sets every enum to its Unknown or Ignore member and both ids to "##ignore##".
    /// m_iCurrentLayer stays 0, and m_layers and m_HasLayerWithRestoration stay null.
    /// </summary>
    public SiSToothSelectorItemInfo()
    {
      m_eDesignMode = EInterfaceRestorationDesignMode.eIRDM_Unknown;
      m_eRestorationType = EInterfaceRestorationType.eIRT_RestorationUnknown;
      m_eMessageMode = SiEToothSelectorMessageMode.eTSMM_Ignore;
      m_nStartTooth = 0;
      m_nStopTooth = 0;
      m_sRestorationElementID = "##ignore##";
      m_sBridgeID = "##ignore##";
      m_eSelectionMode = SiEToothSelectorElementSelectionMode.eTSESM_Ignore;

    }
  }
}
