using System;

namespace VelleVan.Consts
{
    /// <summary>
    /// Identifier key for NewMill selection list containing the following informations:
    /// <para>
    /// - The selection target
    /// </para>
    /// <para>
    /// - The selection target kind
    /// </para>
    /// <para>
    /// - The target ID
    /// </para>
    /// </summary>
    [Serializable]
    public class SiCNewMillSelectionListKey : SiCGuiElementKey<SiENewMillSelectionTarget, SiENewMillSelectionTargetKind>
    {
        /// <summary>
        /// The numeric ID goes through the base constructor; the other overloads use Init with a
        /// string ID.
        /// </summary>
        public SiCNewMillSelectionListKey(SiENewMillSelectionTarget eTarget, SiENewMillSelectionTargetKind eTargetKind, uint uiTargetID)
        : base(eTarget, eTargetKind, uiTargetID)
        {
        }

        public SiCNewMillSelectionListKey() { /* Empty */ }

        /// <summary>
        /// Kind defaults to 0 and the target ID to an empty string.
        /// </summary>
        public SiCNewMillSelectionListKey(SiENewMillSelectionTarget eTarget)
        {
            Init((int)eTarget, 0, "");
        }

        /// <summary>
        /// The target ID defaults to an empty string; use the uint or string overload to address a
        /// specific target.
        /// </summary>
        public SiCNewMillSelectionListKey(SiENewMillSelectionTarget eTarget, SiENewMillSelectionTargetKind eTargetKind)
        {
            Init((int)eTarget, (int)eTargetKind, "");
        }

        public SiCNewMillSelectionListKey(SiENewMillSelectionTarget eTarget, SiENewMillSelectionTargetKind eTargetKind, string sTargetID)
        {
            Init((int)eTarget, (int)eTargetKind, sTargetID);
        }
    }
}
