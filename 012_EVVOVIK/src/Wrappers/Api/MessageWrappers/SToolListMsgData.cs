/*
 * Serializable tool list payload. Each SToolInfo pairs a message enum with visibility and enabled
 * flags. toolList has no initializer, so it is null until assigned.
 */
using System;
using System.Collections.Generic;
using VelleVan.Consts;

namespace VelleVan.Consts
{
	[Serializable]
	public class SToolInfo
	{
		public EWorkflowMessageMapLevel3Restoration eMessage;
		public bool bVisible;
		public bool bEnabled;
	};

	[Serializable]
	public class SToolListMsgData
	{
		public List<SToolInfo> toolList;
		public SiSRangeInfo sliderInfo; 
	};
}
