// Stand-in for SiControls.CustomControls SiCButton, SiCToggleButton, SiCImageToggleButton, SiCRadioButton,
// SiCCheckBox of the maker's SiControls library, which is not available: each on its WPF base with the
// DependencyProperty fields its callers (the 003 compatibility tests) look for.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace SiControls.CustomControls
{
    public class SiCButton : Button
    {
        public static readonly DependencyProperty IsContentTextOutsideProperty = SiCProperty.Register<SiCButton>();
        public static readonly DependencyProperty IsOutsideContentHitTestVisibleProperty = SiCProperty.Register<SiCButton>();
        public static readonly DependencyProperty IsContentQuadraticProperty = SiCProperty.Register<SiCButton>();
        public static readonly DependencyProperty ShowContentGeometryProperty = SiCProperty.Register<SiCButton>();
        public static readonly DependencyProperty ContentGeometryProperty = SiCProperty.Register<SiCButton>();
        public static readonly DependencyProperty ContentGeometryWidthProperty = SiCProperty.Register<SiCButton>();
        public static readonly DependencyProperty ContentGeometryHeightProperty = SiCProperty.Register<SiCButton>();
        public static readonly DependencyProperty ContentTextProperty = SiCProperty.Register<SiCButton>();
        public static readonly DependencyProperty StylePatternProperty = SiCProperty.Register<SiCButton>();
    }

    public class SiCToggleButton : ToggleButton
    {
        public static readonly DependencyProperty IsContentHiddenProperty = SiCProperty.Register<SiCToggleButton>();
        public static readonly DependencyProperty IsContentTextOutsideProperty = SiCProperty.Register<SiCToggleButton>();
        public static readonly DependencyProperty IsOutsideContentHitTestVisibleProperty = SiCProperty.Register<SiCToggleButton>();
        public static readonly DependencyProperty IsContentQuadraticProperty = SiCProperty.Register<SiCToggleButton>();
        public static readonly DependencyProperty AutoToggleProperty = SiCProperty.Register<SiCToggleButton>();
        public static readonly DependencyProperty StylePatternProperty = SiCProperty.Register<SiCToggleButton>();
        public static readonly DependencyProperty ContentGeometryProperty = SiCProperty.Register<SiCToggleButton>();
        public static readonly DependencyProperty ContentGeometryWidthProperty = SiCProperty.Register<SiCToggleButton>();
        public static readonly DependencyProperty ContentGeometryHeightProperty = SiCProperty.Register<SiCToggleButton>();
        public static readonly DependencyProperty ContentTextProperty = SiCProperty.Register<SiCToggleButton>();
        public static readonly DependencyProperty CheckedContentProperty = SiCProperty.Register<SiCToggleButton>();
        public static readonly DependencyProperty CheckedContentGeometryProperty = SiCProperty.Register<SiCToggleButton>();
        public static readonly DependencyProperty CheckedContentGeometryWidthProperty = SiCProperty.Register<SiCToggleButton>();
        public static readonly DependencyProperty CheckedContentGeometryHeightProperty = SiCProperty.Register<SiCToggleButton>();
        public static readonly DependencyProperty CheckedContentTextProperty = SiCProperty.Register<SiCToggleButton>();
        public static readonly DependencyProperty CheckedContentAsContentProperty = SiCProperty.Register<SiCToggleButton>();
    }

    public class SiCImageToggleButton : SiCToggleButton
    {
        public static readonly DependencyProperty ContentImageSourceProperty = SiCProperty.Register<SiCImageToggleButton>();
        public static readonly DependencyProperty CheckedContentImageSourceProperty = SiCProperty.Register<SiCImageToggleButton>();
        public static readonly DependencyProperty CurrentAddOnProperty = SiCProperty.Register<SiCImageToggleButton>();
        public static readonly DependencyProperty AddOnProgressProperty = SiCProperty.Register<SiCImageToggleButton>();
        public static readonly DependencyProperty AddOnCountProperty = SiCProperty.Register<SiCImageToggleButton>();
    }

    public class SiCRadioButton : RadioButton
    {
        public static readonly DependencyProperty StylePatternProperty = SiCProperty.Register<SiCRadioButton>();
        public static readonly DependencyProperty IsContentTextOutsideProperty = SiCProperty.Register<SiCRadioButton>();
        public static readonly DependencyProperty IsOutsideContentHitTestVisibleProperty = SiCProperty.Register<SiCRadioButton>();
        public static readonly DependencyProperty IsContentQuadraticProperty = SiCProperty.Register<SiCRadioButton>();
        public static readonly DependencyProperty ContentTextProperty = SiCProperty.Register<SiCRadioButton>();
        public static readonly DependencyProperty CheckedContentTextProperty = SiCProperty.Register<SiCRadioButton>();
        public static readonly DependencyProperty AutoToggleProperty = SiCProperty.Register<SiCRadioButton>();
        public static readonly DependencyProperty CheckedContentProperty = SiCProperty.Register<SiCRadioButton>();
        public static readonly DependencyProperty CheckedContentAsContentProperty = SiCProperty.Register<SiCRadioButton>();
    }

    public class SiCCheckBox : CheckBox
    {
        public static readonly DependencyProperty IsContentTextOutsideProperty = SiCProperty.Register<SiCCheckBox>();
        public static readonly DependencyProperty IsOutsideContentHitTestVisibleProperty = SiCProperty.Register<SiCCheckBox>();
        public static readonly DependencyProperty IsContentQuadraticProperty = SiCProperty.Register<SiCCheckBox>();
        public static readonly DependencyProperty StylePatternProperty = SiCProperty.Register<SiCCheckBox>();
        public static readonly DependencyProperty ContentTextProperty = SiCProperty.Register<SiCCheckBox>();
        public static readonly DependencyProperty CheckedContentTextProperty = SiCProperty.Register<SiCCheckBox>();
        public static readonly DependencyProperty AutoToggleProperty = SiCProperty.Register<SiCCheckBox>();
        public static readonly DependencyProperty CheckedContentProperty = SiCProperty.Register<SiCCheckBox>();
        public static readonly DependencyProperty CheckedContentAsContentProperty = SiCProperty.Register<SiCCheckBox>();
        public static readonly DependencyProperty CheckedBrushProperty = SiCProperty.Register<SiCCheckBox>();
        public static readonly DependencyProperty CheckedForegroundProperty = SiCProperty.Register<SiCCheckBox>();
    }
}
