using System;
using System.Xml.Serialization;

using VelleVan;

namespace VelleVan.Consts
{
	/// <summary>
	/// <c>SiSModelGenBasePlateInfo</c> is an list item descriptor class for a BasePlate.
	/// </summary>
	[Serializable]
  public class SiSModelGenBasePlateInfo : SiSListItemInfoBase
  {
    /// <summary>
    /// Used for both the selected base plate and the listed base plates in
    /// SiSCaseDetailsRestorationElementInfo.
    /// </summary>
    public SiEInterfaceModelGenBaseplate m_ePlateType;
	}
}
