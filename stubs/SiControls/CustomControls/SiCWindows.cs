// Stand-in for SiControls.CustomControls SiCWindow, SiCModalWindow, SiCFloatingWindow, SiCFloatingWindowProxy of the
// maker's SiControls library, which is not available: each on its WPF base with the DependencyProperty fields its
// callers (the 003 compatibility tests) look for.
using System.Windows;

namespace SiControls.CustomControls
{
    public class SiCWindow : Window
    {
        public static readonly DependencyProperty AllowClosingWithAltF4Property = SiCProperty.Register<SiCWindow>();
    }

    public class SiCModalWindow : SiCWindow
    {
        public static readonly DependencyProperty HasCloseButtonProperty = SiCProperty.Register<SiCModalWindow>();
        public static readonly DependencyProperty HasHeaderProperty = SiCProperty.Register<SiCModalWindow>();
        public static readonly DependencyProperty ShowOnlyContentProperty = SiCProperty.Register<SiCModalWindow>();
        public static readonly DependencyProperty DimOpacityProperty = SiCProperty.Register<SiCModalWindow>();
        public static readonly DependencyProperty ContentWidthProperty = SiCProperty.Register<SiCModalWindow>();
        public static readonly DependencyProperty ContentHeightProperty = SiCProperty.Register<SiCModalWindow>();
        public static readonly DependencyProperty ContentMinWidthProperty = SiCProperty.Register<SiCModalWindow>();
        public static readonly DependencyProperty ContentMinHeightProperty = SiCProperty.Register<SiCModalWindow>();
        public static readonly DependencyProperty ContentMarginProperty = SiCProperty.Register<SiCModalWindow>();
        public static readonly DependencyProperty HeaderBackgroundProperty = SiCProperty.Register<SiCModalWindow>();
    }

    public class SiCFloatingWindow : SiCWindow
    {
        public static readonly DependencyProperty IsMovingProperty = SiCProperty.Register<SiCFloatingWindow>();
        public static readonly DependencyProperty IsOverOwnerWindowProperty = SiCProperty.Register<SiCFloatingWindow>();
        public static readonly DependencyProperty CanBeMovedProperty = SiCProperty.Register<SiCFloatingWindow>();
        public static readonly DependencyProperty CanBeMovedOutsideOwnerWindowProperty = SiCProperty.Register<SiCFloatingWindow>();
        public static readonly DependencyProperty HasBlurredBackgroundProperty = SiCProperty.Register<SiCFloatingWindow>();
        public static readonly DependencyProperty IsFadedOutProperty = SiCProperty.Register<SiCFloatingWindow>();
        public static readonly DependencyProperty IsFadeOutEnabledProperty = SiCProperty.Register<SiCFloatingWindow>();
        public static readonly DependencyProperty InfluencesVisibilityProperty = SiCProperty.Register<SiCFloatingWindow>();
        public static readonly DependencyProperty FadedOutDurationProperty = SiCProperty.Register<SiCFloatingWindow>();
        public static readonly DependencyProperty IsAutoHidingEnabledProperty = SiCProperty.Register<SiCFloatingWindow>();
    }

    public class SiCFloatingWindowProxy : DependencyObject
    {
        public static readonly DependencyProperty HeaderProperty = SiCProperty.Register<SiCFloatingWindowProxy>();
        public static readonly DependencyProperty ContentProperty = SiCProperty.Register<SiCFloatingWindowProxy>();
        public static readonly DependencyProperty FloatingSizeProperty = SiCProperty.Register<SiCFloatingWindowProxy>();
        public static readonly DependencyProperty FloatingLocationProperty = SiCProperty.Register<SiCFloatingWindowProxy>();
        public static readonly DependencyProperty IsWindowOpenProperty = SiCProperty.Register<SiCFloatingWindowProxy>();
    }
}
