/*
 * Serializable list item describing one acquisition area: its type, optional thumbnail, selection
 * mode, destination area, and nullable flags that stay null until explicitly set.
 */
using System;

namespace VelleVan.Consts
{
	[Serializable]
    public class SiSAcqAreaInfo : SiSListItemInfoBase
	{
		public ECAIAreaType m_eAreaType;

		public SiSThumbnailInfo m_thumbnail;

		public bool? m_isObligatory;

		public SiEAreaSelectionType m_eSelectionType;

		public ECAIAreaType m_eDestinationAreaType;

		public bool? m_isThumbnailBarActive;

		public bool? m_isLocked;

		public bool? m_isImmutable;

		public bool? m_hasUnmergedClusters;

		public bool? m_isDragableCopyMove;

		public bool? m_isDragableDelete;
	}
}
