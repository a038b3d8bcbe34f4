// Stand-in for SiControls.CustomControls SiCExpander, SiCHeader, SiCBubble, SiCProgressBar, SiCCalendar,
// SiCScrollViewer, SiCImage, SiCToolTip, SiCSlider, SiCSeparator of the maker's SiControls library, which is not
// available: each on its WPF base with the DependencyProperty fields its callers (the 003 compatibility tests) look
// for.
using System.Windows;
using System.Windows.Controls;

namespace SiControls.CustomControls
{
    public class SiCExpander : Expander
    {
        public static readonly DependencyProperty StylePatternProperty = SiCProperty.Register<SiCExpander>();
        public static readonly DependencyProperty ExpandButtonHorizontalAlignmentProperty = SiCProperty.Register<SiCExpander>();
        public static readonly DependencyProperty ExpandButtonMarginProperty = SiCProperty.Register<SiCExpander>();
    }

    public class SiCHeader : ContentControl
    {
        public static readonly DependencyProperty StylePatternProperty = SiCProperty.Register<SiCHeader>();
        public static readonly DependencyProperty HeaderImageProperty = SiCProperty.Register<SiCHeader>();
        public static readonly DependencyProperty HeaderTextProperty = SiCProperty.Register<SiCHeader>();
        public static readonly DependencyProperty ShowTopSeparatorProperty = SiCProperty.Register<SiCHeader>();
        public static readonly DependencyProperty ShowBottomSeparatorProperty = SiCProperty.Register<SiCHeader>();
    }

    public class SiCBubble : ContentControl
    {
        public static readonly DependencyProperty ConnectorModeProperty = SiCProperty.Register<SiCBubble>();
        public static readonly DependencyProperty OpaqueBackgroundBrushProperty = SiCProperty.Register<SiCBubble>();
        public static readonly DependencyProperty ConnectorPointProperty = SiCProperty.Register<SiCBubble>();
        public static readonly DependencyProperty ConnectorDirectionProperty = SiCProperty.Register<SiCBubble>();
    }

    public class SiCProgressBar : ProgressBar
    {
        public static readonly DependencyProperty StylePatternProperty = SiCProperty.Register<SiCProgressBar>();
        public static readonly DependencyProperty ContentTextProperty = SiCProperty.Register<SiCProgressBar>();
    }

    public class SiCCalendar : Calendar
    {
        public static readonly DependencyProperty BlackoutDateProperty = SiCProperty.Register<SiCCalendar>();
    }

    public class SiCScrollViewer : ScrollViewer
    {
        public static readonly DependencyProperty IsScrollerOverContentProperty = SiCProperty.Register<SiCScrollViewer>();
        public static readonly DependencyProperty IsVisibleOnMouseOverProperty = SiCProperty.Register<SiCScrollViewer>();
    }

    public class SiCImage : Image
    {
    }

    public class SiCToolTip : ToolTip
    {
    }

    public class SiCSlider : Slider
    {
        public static readonly DependencyProperty UnitProperty = SiCProperty.Register<SiCSlider>();
        public static readonly DependencyProperty MinimumTextProperty = SiCProperty.Register<SiCSlider>();
        public static readonly DependencyProperty MaximumTextProperty = SiCProperty.Register<SiCSlider>();
        public static readonly DependencyProperty HasDefaultProperty = SiCProperty.Register<SiCSlider>();
        public static readonly DependencyProperty DefaultValueProperty = SiCProperty.Register<SiCSlider>();
        public static readonly DependencyProperty PrecisionProperty = SiCProperty.Register<SiCSlider>();
        public static readonly DependencyProperty CurrentSliderStateProperty = SiCProperty.Register<SiCSlider>();
        public static readonly DependencyProperty ComputedLeftOpacityProperty = SiCProperty.Register<SiCSlider>();
        public static readonly DependencyProperty ComputedRightOpacityProperty = SiCProperty.Register<SiCSlider>();
        public static readonly DependencyProperty SetFocusSwitchProperty = SiCProperty.Register<SiCSlider>();
        public static readonly DependencyProperty ShowMinimumProperty = SiCProperty.Register<SiCSlider>();
        public static readonly DependencyProperty ShowMaximumProperty = SiCProperty.Register<SiCSlider>();
        public static readonly DependencyProperty DrawStartEndTickProperty = SiCProperty.Register<SiCSlider>();
        public static readonly DependencyProperty DrawOnlyTextTicksProperty = SiCProperty.Register<SiCSlider>();
        public static readonly DependencyProperty ShowTickTextProperty = SiCProperty.Register<SiCSlider>();
        public static readonly DependencyProperty TickTextFormatProperty = SiCProperty.Register<SiCSlider>();
        public static readonly DependencyProperty TickTextConverterProperty = SiCProperty.Register<SiCSlider>();
        public static readonly DependencyProperty TextTicksProperty = SiCProperty.Register<SiCSlider>();
        public static readonly DependencyProperty IsTouchCapableProperty = SiCProperty.Register<SiCSlider>();
    }

    public class SiCSeparator : Separator
    {
        public static readonly DependencyProperty CurrentOrientationProperty = SiCProperty.Register<SiCSeparator>();
        public static readonly DependencyProperty IsFadedProperty = SiCProperty.Register<SiCSeparator>();
        public static readonly DependencyProperty FadeFactorProperty = SiCProperty.Register<SiCSeparator>();
        public static readonly DependencyProperty ComputedFadeStartOffsetProperty = SiCProperty.Register<SiCSeparator>();
        public static readonly DependencyProperty ComputedFadeEndOffsetProperty = SiCProperty.Register<SiCSeparator>();
        public static readonly DependencyProperty CurrentShapeFillStrategyProperty = SiCProperty.Register<SiCSeparator>();
        public static readonly DependencyProperty ShapeHeightProperty = SiCProperty.Register<SiCSeparator>();
        public static readonly DependencyProperty ShapeWidthProperty = SiCProperty.Register<SiCSeparator>();
        public static readonly DependencyProperty PrimaryColorProperty = SiCProperty.Register<SiCSeparator>();
        public static readonly DependencyProperty PrimaryStrokeProperty = SiCProperty.Register<SiCSeparator>();
        public static readonly DependencyProperty SecondaryColorProperty = SiCProperty.Register<SiCSeparator>();
        public static readonly DependencyProperty SecondaryStrokeProperty = SiCProperty.Register<SiCSeparator>();
        public static readonly DependencyProperty ShapeFillColorProperty = SiCProperty.Register<SiCSeparator>();
        public static readonly DependencyProperty MaxGlowRadiusProperty = SiCProperty.Register<SiCSeparator>();
        public static readonly DependencyProperty MaxGlowSpreadProperty = SiCProperty.Register<SiCSeparator>();
        public static readonly DependencyProperty ConnectorDirectionProperty = SiCProperty.Register<SiCSeparator>();
        public static readonly DependencyProperty ConnectorPointProperty = SiCProperty.Register<SiCSeparator>();
    }
}
