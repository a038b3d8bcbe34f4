using System;
using System.Xml.Serialization;

using VelleVan;


namespace VelleVan.Consts
{
  /// <summary>
  /// <c>SiSDetailLevel</c> is an list item descriptor class for detaillevel element.
  /// </summary>
  [Serializable]
  public class SiSDetailLevel : SiSListItemInfoBase
  {
    /// <summary>
    /// These fields have no m_ prefix, unlike most other descriptors.
    /// </summary>
    public EDetailLevel            eDetailLevel;
    public EMillModeFeedback       eMillModeFeedback;
  }
}
