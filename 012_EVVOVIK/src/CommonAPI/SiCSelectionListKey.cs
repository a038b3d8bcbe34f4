/*
 * Selection-list key built on SiCGuiElementKey, with SiESelectionTarget and SiESelectionTargetKind
 * as its parameters. The constructor taking a uint ID goes through the base constructor. The
 * others cast both enums to int and call Init with a string ID.
 */
using System;

namespace VelleVan.Consts
{
	[Serializable]
	public class SiCSelectionListKey : SiCGuiElementKey<SiESelectionTarget, SiESelectionTargetKind>
	{
        public SiCSelectionListKey(SiESelectionTarget eTarget, SiESelectionTargetKind eTargetKind, uint uiTargetID) : base(eTarget, eTargetKind, uiTargetID) { }

        public SiCSelectionListKey() { }

        /// <summary>
        /// With no kind or ID given, uses eST_Unknown and an empty string as the ID.
        /// </summary>
        public SiCSelectionListKey(SiESelectionTarget eTarget)
        {
            Init((int)eTarget, (int)SiESelectionTargetKind.eST_Unknown, "");
        }

        public SiCSelectionListKey(SiESelectionTarget eTarget, SiESelectionTargetKind eTargetKind)
        {
            Init((int)eTarget, (int)eTargetKind, "");
        }

        public SiCSelectionListKey(SiESelectionTarget eTarget, SiESelectionTargetKind eTargetKind, string sTargetID)
        {
            Init((int)eTarget, (int)eTargetKind, sTargetID);
        }
	}
}
