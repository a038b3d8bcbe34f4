using System;

namespace VelleVan.Consts
{
	/// <summary>
	/// Carries a single selector, m_eConfig, on top of the base list-item fields.
	/// </summary>
	[Serializable]
    public class SiSConfigInfo : SiSListItemInfoBase
	{
		/// <summary>
		/// welches ConfigItem soll angelegt werden
		/// </summary>
		public SiEConfig m_eConfig;			
	}
}
