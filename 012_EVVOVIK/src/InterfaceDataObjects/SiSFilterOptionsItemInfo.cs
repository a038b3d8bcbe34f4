using System;
using System.Xml.Serialization;

using VelleVan;


namespace VelleVan.Consts
{
	/// <summary>
	/// <c>SiSFilterOptionsItemInfo</c> is an descriptor class for stack job list filter option item.
	/// </summary>
	[Serializable]
	public class SiSFilterOptionsItemInfo : SiSListItemInfoBase
  {
    public SiEFilterOption m_eFilterOption;  // Identifier/Id of the filter option.
    /// <summary>
    /// Null, the starting value, is a third state beside the TRUE and FALSE named here.
    /// </summary>
    public Boolean? m_tsChecked;             // Option is active/used (TRUE) or not (FALSE).
	}
}
