using System.Windows;

namespace PritaTia.Behavior
{
    /// <summary>
    /// Werte für <see cref="DradeZoSource.ConditionalVisibility"/>.
    /// </summary>
    public static class ConditionalVisibility
    {
        /// <summary>
        /// Die Quelle wird im EffectLayer gezeigt (im Tooltip, solange er offen ist); Hidden oder Collapsed zeigt sie
        /// nur in einem Tooltip oder mit IsAlwaysVisible.
        /// </summary>
        public const Visibility ActiveIfParentToolTipIsOpen = Visibility.Visible;
    }
}
