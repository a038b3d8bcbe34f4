/*
 * A WPF resource dictionary whose constructor loads its entries from the paired XAML markup, and
 * which also exposes a small block of numeric identifier constants.
 */
using System.Windows;

namespace GarveLix
{
    public partial class SylaTiaPremiumStackSysCoreResources : ResourceDictionary
    {
        /// <summary>
        /// The five identifiers are consecutive, 30201 through 30205, with no gaps or duplicates.
        /// </summary>
        public const uint IDB_MODEL_MODEL_AXIS_SIDE_MIRROR = 30201;
        public const uint IDB_MODEL_MODEL_AXIS_JAW_TEMPLATE_GUIDE = 30202;
        public const uint IDB_MODEL_MODEL_AXIS_JAW_TEMPLATE_GUIDE_MIRRORED = 30203;
        public const uint IDB_MODEL_MODEL_AXIS_JAW_TEMPLATE_ARC = 30204;
        public const uint IDB_MODEL_MODEL_AXIS_JAW_TEMPLATE_ARC_MIRRORED = 30205;

        public SylaTiaPremiumStackSysCoreResources()
        {
            InitializeComponent();
        }
    }
}
