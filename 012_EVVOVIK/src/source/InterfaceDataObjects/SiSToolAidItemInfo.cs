/*
 * Describes one tool aid item as a list item: its type, function and alignment, an optional range,
 * text, a three-state check state, option texts, and flags for collapsing, indenting, tooltips and
 * compact view. Three constructors set the type, function and alignment. Each of them sets the
 * text to "##ignore##" and the check state to eTSCS_Ignore.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;


namespace VelleVan.Consts
{
  /// <summary>
  /// <c>SiSToolAidItemInfo</c> Tool aid item info.
  /// </summary>
  [Serializable]
  public class SiSToolAidItemInfo : SiSListItemInfoBase
  {
    public SiEToolAidItemType   m_eToolAidItemType;
    public SiEToolAidFunction   m_eToolAidFunction;
    public SiEToolAidAlignment  m_eToolAidAlignment;

    /// <summary>
    /// No constructor sets m_rangeInfo or m_aOptionTextList, so both stay null until assigned.
    /// </summary>
    public SiSRangeInfo m_rangeInfo;

    public string     m_sText;
    /// <summary>
    /// m_tsIsThreeState is nullable and starts null. m_eCheckState starts at eTSCS_Ignore in every
    /// constructor.
    /// </summary>
    public Boolean?   m_tsIsThreeState;
    public SiEThreeStateCheckState m_eCheckState;
    public List<string>  m_aOptionTextList;

    public Boolean? m_canCollapse;

    public SiEDisabledToolTip m_eDisabledToolTip;
    public Boolean? m_tsIsIndented;

    public SiEToolTip m_eToolTip;
    public Boolean? m_isCompactViewItem;

    /// <summary>
    /// The full constructor lets the caller choose all three of type, function and alignment.
    /// </summary>
    public SiSToolAidItemInfo(SiEToolAidItemType type, SiEToolAidFunction function, SiEToolAidAlignment alignment)
    {
      m_eToolAidItemType = type;
      m_eToolAidFunction = function;
      m_eToolAidAlignment = alignment;
      m_sText = "##ignore##";
      m_eCheckState = SiEThreeStateCheckState.eTSCS_Ignore;

    }

    /// <summary>
    /// Constructor with parameters for tool aid item.
    /// </summary>
    /// <param name="type">Tool aid item type <see cref="SiEToolAidItemType"/></param>
    /// <param name="function">Tool aid item function <see cref="SiEToolAidFunction"/></param>
    public SiSToolAidItemInfo(SiEToolAidItemType type, SiEToolAidFunction function)
    {
      // The alignment falls back to eTAA_Vertical, the same value the parameterless constructor
      // uses.
      m_eToolAidItemType = type;
      m_eToolAidFunction = function;
      m_eToolAidAlignment = SiEToolAidAlignment.eTAA_Vertical;
      m_sText = "##ignore##";
      m_eCheckState = SiEThreeStateCheckState.eTSCS_Ignore;

    }

    /// <summary>
    /// Default constructor
    /// </summary>
    public SiSToolAidItemInfo()
    {
      // Type and function start as Unknown. SiSToolAidAdminItemInfo reaches this constructor
      // through its implicit base call.
      m_eToolAidItemType = SiEToolAidItemType.eTAIT_Unknown;
      m_eToolAidFunction = SiEToolAidFunction.eTAF_Unknown;
      m_eToolAidAlignment = SiEToolAidAlignment.eTAA_Vertical;
      m_sText = "##ignore##";
      m_eCheckState = SiEThreeStateCheckState.eTSCS_Ignore;

    }
  }
}
