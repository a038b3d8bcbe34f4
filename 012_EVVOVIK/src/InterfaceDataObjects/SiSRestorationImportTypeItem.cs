using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using VelleVan;


namespace VelleVan.Consts
{
	/// <summary>
	/// <c>SiSRestorationImportTypeItem</c> is an helper class to represent "a supported restoration type item" in the import legend.
  //  Used by the "List" element. 
	/// </summary>
  [Serializable]
  public class SiSRestorationImportTypeItem : SiSListItemInfoBase
  {
    /// <summary>
    /// Listed in SiSStackAdditionalInfo.m_RestorationTypeList. Nothing sets this field, so it
    /// starts at the enum's zero value.
    /// </summary>
    [SiCIgnoreValue(SiERestorationImportType.eRCT_Ignore)]
    public SiERestorationImportType m_eRestorationType;
	}
}
