/*
 * Extends the tool aid item with a design mode and a restoration type, both starting at their
 * Unknown members.
 */
using System;
using System.Xml.Serialization;


namespace VelleVan.Consts
{
  /// <summary>
  /// <c>SiSToolAidAdminItemInfo</c> Represents a list item of type SiEToolAidItemType.eTAIT_AdminToolAid. 
  /// </summary>
  [Serializable]
  public class SiSToolAidAdminItemInfo : SiSToolAidItemInfo
  {
    public EInterfaceRestorationDesignMode m_eDesignMode;
    public EInterfaceRestorationType m_eRestorationType;

    /// <summary>
    /// The base parameterless constructor runs first, so the type and function also start as
    /// Unknown and the alignment as vertical.
    /// </summary>
    public SiSToolAidAdminItemInfo()
    {
      m_eDesignMode = EInterfaceRestorationDesignMode.eIRDM_Unknown;
      m_eRestorationType = EInterfaceRestorationType.eIRT_RestorationUnknown;
    }
  }
}
