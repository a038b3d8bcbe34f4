/*
 * Serializable list item holding a single stack-export enum value.
 */
using System;

namespace VelleVan.Consts
{
	[Serializable]
	public class SiSMillStackExportInfo : SiSListItemInfoBase
	{
		public SiEStackExport m_eStackExport;
	}
}
