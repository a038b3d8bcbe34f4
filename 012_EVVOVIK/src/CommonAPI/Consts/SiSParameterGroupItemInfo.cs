/*
 * Serializable list item naming one parameter group. The parameterless constructor sets
 * ePG_Unknown; the other constructor takes the group directly.
 */
using System;

namespace VelleVan.Consts
{
	[Serializable]
	public class SiSParameterGroupItemInfo : SiSListItemInfoBase
	{
		public SiEParameterGroup m_eParameterGroupType;

		public SiSParameterGroupItemInfo(SiEParameterGroup type)
		{
			m_eParameterGroupType = type;
		}

		public SiSParameterGroupItemInfo()
		{
			m_eParameterGroupType = SiEParameterGroup.ePG_Unknown;
		}
	}
}
