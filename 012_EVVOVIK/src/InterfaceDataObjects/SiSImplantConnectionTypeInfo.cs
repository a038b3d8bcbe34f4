using System;
using System.Xml.Serialization;

using VelleVan;


namespace VelleVan.Consts
{
  /// <summary>
  /// <c>SiSImplantConnectionTypeInfo</c> is an list item descriptor class for Implant Conection.
  /// </summary>
  [Serializable]
  public class SiSImplantConnectionTypeInfo : SiSListItemInfoBase
  {
    /// <summary>
    /// The only field. Unset items hold the enum's zero value.
    /// </summary>
    public EImplantConnection m_eImplantConnectionType;
	}
}
