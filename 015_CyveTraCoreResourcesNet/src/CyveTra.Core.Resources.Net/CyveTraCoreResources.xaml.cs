/*
 * Exposes a WPF resource dictionary defined in markup to code, together with numeric identifier
 * constants.
 */
namespace JalvaNor
{
    using System.Windows;

    /// <summary>
    /// Interaction logic for CyveTraCoreResources.xaml
    /// </summary>
    public partial class CyveTraCoreResources : ResourceDictionary
    {
        #region Public Constants

        /// <summary>
        /// These consecutive const values are compiled into any assembly that references them, so
        /// changing one requires rebuilding those assemblies.
        /// </summary>
        public const uint IDB_MODEL_MODEL_AXIS_SIDE_MIRROR = 30201;
        public const uint IDB_MODEL_MODEL_AXIS_JAW_TEMPLATE_GUIDE = 30202;
        public const uint IDB_MODEL_MODEL_AXIS_JAW_TEMPLATE_GUIDE_MIRRORED = 30203;
        public const uint IDB_MODEL_MODEL_AXIS_JAW_TEMPLATE_ARC = 30204;
        public const uint IDB_MODEL_MODEL_AXIS_JAW_TEMPLATE_ARC_MIRRORED = 30205;

        #endregion
        #region Constructors

        public CyveTraCoreResources()
        {
            // Loads the entries declared in the paired XAML; without this call the dictionary
            // stays empty.
            InitializeComponent();
        }

        #endregion
    }
}
