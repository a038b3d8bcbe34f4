/*
 * Serializable thumbnail data. SiSThumbnailInfo describes a thumbnail by GUID, by number, date and
 * time strings, and by area, status and type, with nullable reference and drag flags.
 * SiSThumbnailResponseInfo carries back a GUID, a selection type and a destination area.
 */
using System;

namespace VelleVan.Consts
{
	[Serializable]
	public class SiSThumbnailInfo : SiSListItemInfoBase
	{
		public string m_sGUID;
		public string m_sThumbnailNumber;
		public string m_sThumbnailDate;
		public string m_sThumbnailTime;
		public ECAIAreaType m_eAcqArea;
		public ECAIThumbnailArea m_eThumbnailArea;
		public ECAIThumbnailStatus m_eThumbnailStatus;
		public ECAIThumbnailType m_eThumbnailType;
		public bool? m_isReference;
		public bool? m_isDragDropEnabled;
		public bool m_bNewThumbnailAvailable;
	}

	[Serializable]
	public class SiSThumbnailResponseInfo
	{
		public string m_sGUID;
		public SiEThumbnailSelectionType m_eSelectionType;
		public ECAIAreaType m_eDestinationArea;
	}
}
