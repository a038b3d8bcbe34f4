using System;

namespace VelleVan.Consts
{
    /// <summary>
    /// Identifier key for Newmill context list containing the following informations:
    /// <para>
    /// - The context target
    /// </para>
    /// <para>
    /// - The context target kind
    /// </para>
    /// <para>
    /// - The target ID
    /// </para>
    /// </summary>
    [Serializable]
    public class SiCNewMillContextKey : SiCGuiElementKey<SiENewMillContextTarget, SiENewMillContextTargetKind>
    {
        /// <summary>
        /// The numeric ID goes through the base constructor; the other overloads use Init with a
        /// string ID.
        /// </summary>
        public SiCNewMillContextKey(SiENewMillContextTarget eTarget, SiENewMillContextTargetKind eTargetKind, uint uiTargetID)
        : base(eTarget, eTargetKind, uiTargetID)
        {
        }

        public SiCNewMillContextKey() { /* Empty */ }
        /// <summary>
        /// Kind defaults to 0 and the target ID to an empty string.
        /// </summary>
        public SiCNewMillContextKey(SiENewMillContextTarget eTarget)
        {
            Init((int)eTarget, 0, "");
        }

        /// <summary>
        /// The target ID defaults to an empty string; use the uint or string overload to address a
        /// specific target.
        /// </summary>
        public SiCNewMillContextKey(SiENewMillContextTarget eTarget, SiENewMillContextTargetKind eTargetKind)
        {
            Init((int)eTarget, (int)eTargetKind, "");
        }

        public SiCNewMillContextKey(SiENewMillContextTarget eTarget, SiENewMillContextTargetKind eTargetKind, string sTargetID)
        {
            Init((int)eTarget, (int)eTargetKind, sTargetID);
        }

    }
}
