using System;
using System.Xml.Serialization;

using VelleVan;


namespace VelleVan.Consts
{
  /// <summary>
  /// <c>SiSParameterPresetsInfo</c> is an descriptor class for one parameter preset information element.
  /// </summary>
  [Serializable]
  public class SiSParameterPresetsInfo : SiSListItemInfoBase
  {
    /// <summary>
    /// Carries both an int ID and a string UUID. The int defaults to 0 and the UUID to null.
    /// </summary>
    public int          m_PresetID;
    public string       m_UUID;
    public string       m_sHeader;
    public string       m_sDescription;
    public Boolean?     m_bIsFactory;
    public Boolean?     m_bIsDefault;
    public Boolean?     m_bIsEditable;
    public Boolean?     m_bNewEnabled;
    public Boolean?     m_bIsUnderRenaming;
    public Boolean?     m_bIsCreated;
  }
}
