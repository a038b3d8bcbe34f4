using System;
using System.Xml.Serialization;

using VelleVan;


namespace VelleVan.Consts
{
  /// <summary>
  /// <c>SiSDragDropResponseInfo</c> is an descriptor class for drag and drop response
  /// </summary>
  [Serializable]
  public class SiSDragDropResponseInfo : SiSListItemInfoBase
  {
    /// <summary>
    /// The only field. Nothing sets it, so it starts at the enum's zero value.
    /// </summary>
    public SiEDragDropEffect m_eDragDropEffect;
  }
}
