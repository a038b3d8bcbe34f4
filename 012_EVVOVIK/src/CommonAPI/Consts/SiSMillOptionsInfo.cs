/*
 * Serializable list item holding a mill option and the top and bottom bur names.
 */
using System;

namespace VelleVan.Consts
{
	[Serializable]
	public class SiSMillOptionsInfo : SiSListItemInfoBase
	{
		public EMillOptions eMillOptions;
		public string sTopBur;
		public string sBottomBur;
	}
}
