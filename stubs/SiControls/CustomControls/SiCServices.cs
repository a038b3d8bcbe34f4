// Stand-in for SiControls.CustomControls SiCToolTipService, SiCConnectorService, SiCDataGridColumnService,
// SiCSeparatorService, SiCTextBlockService of the maker's SiControls library, which is not available: each on its
// WPF base with the DependencyProperty fields its callers (the 003 compatibility tests) look for.
using System.Windows;

namespace SiControls.CustomControls
{
    public static class SiCToolTipService
    {
        public static readonly DependencyProperty DimAnimationDurationProperty = SiCProperty.RegisterAttached(typeof(SiCToolTipService));
        public static readonly DependencyProperty IsDimAnimatedProperty = SiCProperty.RegisterAttached(typeof(SiCToolTipService));
        public static readonly DependencyProperty DimOnToolTipProperty = SiCProperty.RegisterAttached(typeof(SiCToolTipService));
        public static readonly DependencyProperty DimOpacityProperty = SiCProperty.RegisterAttached(typeof(SiCToolTipService));
    }

    public static class SiCConnectorService
    {
        public static readonly DependencyProperty IsConnectedProperty = SiCProperty.RegisterAttached(typeof(SiCConnectorService));
        public static readonly DependencyProperty TargetIdProperty = SiCProperty.RegisterAttached(typeof(SiCConnectorService));
        public static readonly DependencyProperty SourceIdProperty = SiCProperty.RegisterAttached(typeof(SiCConnectorService));
    }

    public static class SiCDataGridColumnService
    {
        public static readonly DependencyProperty PreventVisualSelectionProperty = SiCProperty.RegisterAttached(typeof(SiCDataGridColumnService));
        public static readonly DependencyProperty IsSortedByViewModelProperty = SiCProperty.RegisterAttached(typeof(SiCDataGridColumnService));
        public static readonly DependencyProperty SortCommandProperty = SiCProperty.RegisterAttached(typeof(SiCDataGridColumnService));
    }

    public static class SiCSeparatorService
    {
        public static readonly DependencyProperty IsFadedProperty = SiCProperty.RegisterAttached(typeof(SiCSeparatorService));
        public static readonly DependencyProperty FadeFactorProperty = SiCProperty.RegisterAttached(typeof(SiCSeparatorService));
        public static readonly DependencyProperty IsVisibleProperty = SiCProperty.RegisterAttached(typeof(SiCSeparatorService));
    }

    public static class SiCTextBlockService
    {
        public static readonly DependencyProperty IsTextTrimmedProperty = SiCProperty.RegisterAttached(typeof(SiCTextBlockService));
    }
}
