using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using VelleVan;


namespace VelleVan.Consts
{
	/// <summary>
	/// <c>SiSMaterialProcessing</c> is an helper class to present information within the legend for setting up selection of  Material Processing mode.
  /// Used by the "List" element. 
	/// </summary>
  [Serializable]
  public class SiSMaterialProcessing : SiSListItemInfoBase
  {
    /// <summary>
    /// This field has no m_ prefix. Unset items hold the enum's zero value.
    /// </summary>
    public EProcessingMode eProcessingMode;
  }
}
