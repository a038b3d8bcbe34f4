using System;
using System.Xml.Serialization;
using VelleVan;

namespace VelleVan.Consts
{
	/// <summary>
	/// <c>SiSStackRestorationTypeInfo</c> is a list item descriptor class for EInterfaceType item.
	/// </summary>
	[Serializable]
	public class SiSStackRestorationTypeInfo : SiSListItemInfoBase
  {
    /// <summary>
    /// This field has no m_ prefix, unlike m_nToothNumber beside it.
    /// </summary>
    public EStackRestorationType eStackType;
    public Int32 m_nToothNumber;
  }
}
