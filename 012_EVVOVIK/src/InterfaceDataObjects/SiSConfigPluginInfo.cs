/*
 * Describes one plugin entry as a list item: its name, version, licence, description, link, icon
 * id and tooltip text, plus flags for the active, download, link and installed states.
 */
using System;
using System.Xml.Serialization;
using ConfigFlag = System.Nullable<System.Boolean>;

using VelleVan;


namespace VelleVan.Consts
{
	/// <summary>
	/// <c>SiSConfigPluginInfo</c> is an  descriptor class for a plugin element.
	/// </summary>
	[Serializable]
	public class SiSConfigPluginInfo : SiSListItemInfoBase
  {
    /// <summary>
    /// ConfigFlag is an alias for bool?, so each flag has a third state, null, besides true and
    /// false.
    /// </summary>
    public ConfigFlag m_bIsActive;
    public SiENotifications m_eUseState;
    public string m_sPluginName;
    public string m_sVersion;
    public string m_sLicence;
    public string m_sDescription;
    public string m_sLink;
    public string m_sIconGUID;
    public ConfigFlag m_bIsDownload;
    public ConfigFlag m_bIsLink;
    public ConfigFlag m_bStartDownload;
    public ConfigFlag m_bIsInstalled;
    public string m_sToolTipText;
	}
}
