// Stand-in for SiControls.CustomControls SiCTextBox, SiCPasswordBox, SiCTextBlock of the maker's SiControls library,
// which is not available: each on its WPF base with the DependencyProperty fields its callers (the 003 compatibility
// tests) look for.
using System.Windows;
using System.Windows.Controls;

namespace SiControls.CustomControls
{
    public class SiCTextBox : TextBox
    {
        public static readonly DependencyProperty StylePatternProperty = SiCProperty.Register<SiCTextBox>();
        public static readonly DependencyProperty IsTextCoercedProperty = SiCProperty.Register<SiCTextBox>();
        public static readonly DependencyProperty SetFocusSwitchProperty = SiCProperty.Register<SiCTextBox>();
        public static readonly DependencyProperty WatermarkProperty = SiCProperty.Register<SiCTextBox>();
        public static readonly DependencyProperty ShowWatermarkProperty = SiCProperty.Register<SiCTextBox>();
        public static readonly DependencyProperty CommandProperty = SiCProperty.Register<SiCTextBox>();
        public static readonly DependencyProperty CommandParameterProperty = SiCProperty.Register<SiCTextBox>();
        public static readonly DependencyProperty CommandTargetProperty = SiCProperty.Register<SiCTextBox>();
    }

    public class SiCPasswordBox : Control
    {
        public static readonly DependencyProperty UnsafePasswordProperty = SiCProperty.Register<SiCPasswordBox>();
        public static readonly DependencyProperty PasswordCharProperty = SiCProperty.Register<SiCPasswordBox>();
        public static readonly DependencyProperty StylePatternProperty = SiCProperty.Register<SiCPasswordBox>();
        public static readonly DependencyProperty SetFocusSwitchProperty = SiCProperty.Register<SiCPasswordBox>();
        public static readonly DependencyProperty IsPasswordSetProperty = SiCProperty.Register<SiCPasswordBox>();
        public static readonly DependencyProperty WatermarkProperty = SiCProperty.Register<SiCPasswordBox>();
        public static readonly DependencyProperty ShowWatermarkProperty = SiCProperty.Register<SiCPasswordBox>();
    }

    public class SiCTextBlock : TextBlock
    {
        public static readonly DependencyProperty DisabledOpacityProperty = SiCProperty.Register<SiCTextBlock>();
    }
}
