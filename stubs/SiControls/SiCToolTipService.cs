// Stand-in for SiControls.SiCToolTipService of the maker's SiControls library (not available): the attached
// DependencyProperties its callers (the 003 compatibility tests) look for.
using System.Windows;
using SiControls.CustomControls;

namespace SiControls
{
    public static class SiCToolTipService
    {
        public static readonly DependencyProperty DimAnimationDurationProperty = SiCProperty.RegisterAttached(typeof(SiCToolTipService));
        public static readonly DependencyProperty IsDimAnimatedProperty = SiCProperty.RegisterAttached(typeof(SiCToolTipService));
        public static readonly DependencyProperty DimOnToolTipProperty = SiCProperty.RegisterAttached(typeof(SiCToolTipService));
        public static readonly DependencyProperty DimOpacityProperty = SiCProperty.RegisterAttached(typeof(SiCToolTipService));
    }
}
