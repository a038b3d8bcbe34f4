using System;
using System.Xml.Serialization;
using VelleVan;

namespace VelleVan.Consts
{
	/// <summary>
	/// <c>SiSDockIconPresenter</c> is an list item descriptor class for docking icon presenter element.
	/// </summary>
	[Serializable]
  public class SiSDockIconPresenter : SiSListItemInfoBase
  {
    public SiEDockIcon m_eDockIcon;
    [SiCIgnoreValue(SiEDockItemPosition.eDIP_Unknown)]
    public SiEDockItemPosition m_eDockItemPosition;
    public string m_sDescription;
    public Boolean? m_customBool;
    public Boolean? m_EnableProgress;
    /// <summary>
    /// A plain double, so it always holds a number (0 by default), even when m_EnableProgress is
    /// null or false.
    /// </summary>
    public double m_dProgress;
	}
}
