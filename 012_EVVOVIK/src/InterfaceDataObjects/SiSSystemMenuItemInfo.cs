using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using VelleVan;


namespace VelleVan.Consts
{
  /// <summary>
  /// <c>SiSSystemMenuItemInfo</c> is an list item descriptor class for System menu items.
  /// </summary>
  [Serializable]
  public class SiSSystemMenuItemInfo : SiSListItemInfoBase
  {
    public SiESystemMenuWorkflowMessageCommand  m_eSystemMenuWorkflowMessageCommand;
    public SiSConfigInfo                        m_configItem;
    public SiSConfigPluginInfo                  m_pluginItem;
    public SiSSeparatorInfo                     m_separatorItem;
    /// <summary>
    /// Recursive: submenu entries are this same type, so menus can nest. The list is null until
    /// assigned.
    /// </summary>
    public List<SiSSystemMenuItemInfo>          m_aSubMenuItems;
  }
}
