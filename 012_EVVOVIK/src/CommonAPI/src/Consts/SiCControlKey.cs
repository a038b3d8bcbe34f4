/*
 * Identifies a GUI control by target, target kind and target ID. The numeric-ID constructor passes
 * these to the base constructor, and the others build the key through Init.
 */
using System;

namespace VelleVan.Consts
{
    [Serializable]
    public class SiCControlKey : SiCGuiElementKey<SiEControlTarget, SiEControlTargetKind>
    {
        public SiCControlKey(SiEControlTarget eTarget, SiEControlTargetKind eTargetKind, uint uiTargetID)
        : base(eTarget, eTargetKind, uiTargetID)
        {
        }

        public SiCControlKey() { /* Empty */ }
        public SiCControlKey(SiEControlTarget eTarget)
        {
            // Passes 0 as the kind and an empty ID. This matches the string constructor called
            // with kind value 0 and "".
            Init((int)eTarget, 0, "");
        }

        public SiCControlKey(SiEControlTarget eTarget, SiEControlTargetKind eTargetKind)
        {
            Init((int)eTarget, (int)eTargetKind, "");
        }

        public SiCControlKey(SiEControlTarget eTarget, SiEControlTargetKind eTargetKind, string sTargetID)
        {
            Init((int)eTarget, (int)eTargetKind, sTargetID);
        }

    }
}
