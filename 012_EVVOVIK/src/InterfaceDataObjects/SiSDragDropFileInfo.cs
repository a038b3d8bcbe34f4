using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using VelleVan;


namespace VelleVan.Consts
{
  /// <summary>
  /// <c>SiSDragDropFileInfo</c>is an list item descriptor class for file drop list item.
  /// </summary>
  [Serializable]
  public class SiSDragDropFileInfo : SiSListItemInfoBase
  {
    public SiEDragDropAction    m_eDragDropAction;
    public SiEDragDropTarget    m_eDragDropTarget;
    /// <summary>
    /// A list of strings that starts null, not empty, so callers must handle both cases.
    /// </summary>
    public List<string>         m_sFileList;
  }
}
