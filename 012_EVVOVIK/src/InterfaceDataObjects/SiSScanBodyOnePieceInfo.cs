using System;
using System.Xml.Serialization;

using VelleVan;


namespace VelleVan.Consts
{
	/// <summary>
	/// <c>SiSScanBodyOnePieceInfo</c> is an list item descriptor class for a ScanBody element.
	/// </summary>
	[Serializable]
  public class SiSScanBodyOnePieceInfo : SiSListItemInfoBase
  {
    /// <summary>
    /// An unsigned ID, so 0 is the default and no negative IDs exist.
    /// </summary>
    public UInt32 m_uiScanBodyID;
    public string m_sScanBodyName;
	}
}
