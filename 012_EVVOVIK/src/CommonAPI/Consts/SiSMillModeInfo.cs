/*
 * Serializable list item pairing a mill mode with its feedback value.
 */
using System;

namespace VelleVan.Consts
{
	[Serializable]
    public class SiSMillModeInfo : SiSListItemInfoBase
	{
		public EMillMode					eMillMode;
		public EMillModeFeedback			eMillModeFeedback;
	}
}
