using System.Windows;
using System.Windows.Media;

namespace PritaTia.Behavior
{
    /// <summary>
    /// Implements a EffectLayerPresenter, that renders a fallback brush instead of the blur, if the blur is disabled
    /// </summary>
    public class SiCManagedEffectLayerPresenterCrystalBlurEffect : SiCManagedEffectLayerPresenter
    {
        /// <summary>
        /// Names for the fallback resource and the opacity used when blur is off.
        /// </summary>
        private const string _fallbackBrushResourceKey = "IDSCB_B15";
        private const double _fallbackRenderOpacity = 0.75;

        /// <summary>
        /// Defines, whether the crystal blur effect is enabled for the system
        /// </summary>
        public static bool? IsCrystalBlurEffectEnabled { get; set; }

        #region FallbackBrush : Brush - Brush to render behind this EffectLayer, when Blur is not supported by the system

        public static readonly DependencyProperty FallbackBrushProperty =
            DependencyProperty.Register("FallbackBrush", typeof(Brush), typeof(SiCManagedEffectLayerPresenterCrystalBlurEffect),
            new FrameworkPropertyMetadata(new SolidColorBrush(Color.FromArgb(255,97,132,184))));

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("Evvovik")]
        [System.ComponentModel.Description("Dieser Brush wird bei abgeschaltetem Blurring zum Rendern des SiCManagedEffectLayerPresenterCrystalBlurEffect verwendet.")]
        public Brush FallbackBrush
        {
            get { return (Brush)GetValue(FallbackBrushProperty); }
            set { SetValue(FallbackBrushProperty, value); }
        }

      
        #endregion

        /// <summary>
        /// Default CTOR
        /// </summary>
        public SiCManagedEffectLayerPresenterCrystalBlurEffect()
            : base()
        {
            // Evaluated once per instance, so later changes to IsCrystalBlurEffectEnabled do not
            // update this field.
            _isEffectCompletelyDisabled = IsCrystalBlurEffectEnabled == false;
        }

        /// <summary>
        /// Renders the FallbackBrush, if the blurring is not enabled and there are source entries in the list
        /// </summary>
        /// <param name="drawingContext"></param>
        protected override void OnRender(DrawingContext drawingContext)
        {
            if (!_isDisabledInSubTree)
            {
                if (IsCrystalBlurEffectEnabled == null || IsCrystalBlurEffectEnabled == true)
                {
                    base.OnRender(drawingContext);
                }
                else
                {
                    // With no sources connected, nothing is drawn at all.
                    if (Sources != null && Sources.Count > 0)
                    {
                        // The clip uses the layer's corner radii so the fallback matches the
                        // blurred shape. Each Push needs its own Pop, in reverse order: opacity
                        // first, then clip.
                        drawingContext.PushClip(new RectangleGeometry(new Rect(new Point(0, 0), RenderSize), RadiusX, RadiusY));
                        drawingContext.PushOpacity(SiCManagedEffectLayerPresenterCrystalBlurEffect._fallbackRenderOpacity);
                        drawingContext.DrawRectangle(FallbackBrush, null, new Rect(new Point(0, 0), RenderSize));
                        drawingContext.Pop();
                        drawingContext.Pop();
                    }
                }
            }
        }

    }
}
