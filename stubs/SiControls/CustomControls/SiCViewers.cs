// Stand-in for SiControls.CustomControls SiCImageViewer, SiCMediaPlayer, SiCDocumentViewer, SiCFlowDocumentViewer of
// the maker's SiControls library, which is not available: each on its WPF base with the DependencyProperty fields
// its callers (the 003 compatibility tests) look for.
using System.Windows;
using System.Windows.Controls;

namespace SiControls.CustomControls
{
    public class SiCImageViewer : Control
    {
        public static readonly DependencyProperty ToolBarBackgroundProperty = SiCProperty.Register<SiCImageViewer>();
        public static readonly DependencyProperty SourceProperty = SiCProperty.Register<SiCImageViewer>();
        public static readonly DependencyProperty ShowToolBarProperty = SiCProperty.Register<SiCImageViewer>();
        public static readonly DependencyProperty ImageStretchProperty = SiCProperty.Register<SiCImageViewer>();
    }

    public class SiCMediaPlayer : Control
    {
        public static readonly DependencyProperty ToolBarBackgroundProperty = SiCProperty.Register<SiCMediaPlayer>();
        public static readonly DependencyProperty SourceProperty = SiCProperty.Register<SiCMediaPlayer>();
        public static readonly DependencyProperty IsMouseOverMediaItemProperty = SiCProperty.Register<SiCMediaPlayer>();
        public static readonly DependencyProperty ShowToolBarProperty = SiCProperty.Register<SiCMediaPlayer>();
    }

    public class SiCDocumentViewer : DocumentViewer
    {
        public static readonly DependencyProperty ToolBarBackgroundProperty = SiCProperty.Register<SiCDocumentViewer>();
        public static readonly DependencyProperty ShowToolBarProperty = SiCProperty.Register<SiCDocumentViewer>();
        public static readonly DependencyProperty CurrentDocumentLoadBehaviorProperty = SiCProperty.Register<SiCDocumentViewer>();
        public static readonly DependencyProperty SourceProperty = SiCProperty.Register<SiCDocumentViewer>();
        public static readonly DependencyProperty PrintToolTipTextProperty = SiCProperty.Register<SiCDocumentViewer>();
        public static readonly DependencyProperty SaveToolTipTextProperty = SiCProperty.Register<SiCDocumentViewer>();
        public static readonly DependencyProperty IncreaseZoomToolTipTextProperty = SiCProperty.Register<SiCDocumentViewer>();
        public static readonly DependencyProperty DecreaseZoomToolTipTextProperty = SiCProperty.Register<SiCDocumentViewer>();
        public static readonly DependencyProperty FitToWidthToolTipTextProperty = SiCProperty.Register<SiCDocumentViewer>();
        public static readonly DependencyProperty FitToMaxPagesAcrossToolTipTextProperty = SiCProperty.Register<SiCDocumentViewer>();
    }

    public class SiCFlowDocumentViewer : ItemsControl
    {
        public static readonly DependencyProperty ZoomfactorProperty = SiCProperty.Register<SiCFlowDocumentViewer>();
        public static readonly DependencyProperty MaxZoomfactorProperty = SiCProperty.Register<SiCFlowDocumentViewer>();
        public static readonly DependencyProperty MinZoomfactorProperty = SiCProperty.Register<SiCFlowDocumentViewer>();
        public static readonly DependencyProperty DocumentProperty = SiCProperty.Register<SiCFlowDocumentViewer>();
        public static readonly DependencyProperty EditInputProperty = SiCProperty.Register<SiCFlowDocumentViewer>();
        public static readonly DependencyProperty IsEditableProperty = SiCProperty.Register<SiCFlowDocumentViewer>();
        public static readonly DependencyProperty EditInputVisibilityProperty = SiCProperty.Register<SiCFlowDocumentViewer>();
        public static readonly DependencyProperty DefaultFilenameProperty = SiCProperty.Register<SiCFlowDocumentViewer>();
    }
}
