// Stand-in for SiControls.CustomControls SiCComboBox, SiCComboBoxItem, SiCListBox, SiCListBoxItem of the maker's
// SiControls library, which is not available: each on its WPF base with the DependencyProperty fields its callers
// (the 003 compatibility tests) look for.
using System.Windows;
using System.Windows.Controls;

namespace SiControls.CustomControls
{
    public class SiCComboBox : ComboBox
    {
        public static readonly DependencyProperty StylePatternProperty = SiCProperty.Register<SiCComboBox>();
        public static readonly DependencyProperty IsFadedProperty = SiCProperty.Register<SiCComboBox>();
        public static readonly DependencyProperty ForwardItemAsDataContextProperty = SiCProperty.Register<SiCComboBox>();
        public static readonly DependencyProperty AutoClosePopupProperty = SiCProperty.Register<SiCComboBox>();
    }

    public class SiCComboBoxItem : ComboBoxItem
    {
    }

    public class SiCListBox : ListBox
    {
        public static readonly DependencyProperty StylePatternProperty = SiCProperty.Register<SiCListBox>();
        public static readonly DependencyProperty ForwardItemAsDataContextProperty = SiCProperty.Register<SiCListBox>();
        public static readonly DependencyProperty ShowBorderProperty = SiCProperty.Register<SiCListBox>();
        public static readonly DependencyProperty IsSelectionVisibleProperty = SiCProperty.Register<SiCListBox>();
    }

    public class SiCListBoxItem : ListBoxItem
    {
        public static readonly DependencyProperty IsFirstItemProperty = SiCProperty.Register<SiCListBoxItem>();
        public static readonly DependencyProperty IsLastItemProperty = SiCProperty.Register<SiCListBoxItem>();
    }
}
