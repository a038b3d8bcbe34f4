/*
 * Shows a snapshot of SourceVisual as this shape's fill. refreshContent renders the element into a
 * RenderTargetBitmap and hands it to an ImageBrush. Changes to the source, the opacity mask or the
 * shape's size, a ForceRender pulse, becoming visible, opacity rising from zero, and SourceVisual
 * resizing all lead into refreshContent. Becoming hidden or reaching zero opacity drops the image
 * instead. _boundsRect, computed in ArrangeOverride, sets both the drawn area and usually the
 * render size. A source with no parent is measured and arranged by this shape itself, while the
 * SizeChanged hook is attached only for a source that has a parent.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Markup;
using System.Windows.Media.Imaging;
using System.ComponentModel;

namespace PritaTia.Behavior
{
    [ContentProperty("SourceVisual")]
    public class SiCVisualRect : System.Windows.Shapes.Shape
    {
        #region Public Properties

        /// <summary>
        /// The change callback moves the SizeChanged hook from the old element to the new one and
        /// re-renders.
        /// </summary>
        public static readonly DependencyProperty SourceVisualProperty = DependencyProperty.Register("SourceVisual", typeof(FrameworkElement), typeof(SiCVisualRect), new UIPropertyMetadata(null, SourceVisualChanged));
        
        [Category("Evvovik")]
        [Description("Das abzubildende FrameworkElement.")]
        public FrameworkElement SourceVisual
        {
            get { return (FrameworkElement)GetValue(SourceVisualProperty); }
            set { SetValue(SourceVisualProperty, value); }
        }

        /// <summary>
        /// Applied as the opacity mask of the drawing rendered into the bitmap, not to the shape,
        /// so the mask becomes part of the snapshot.
        /// </summary>
        public static readonly DependencyProperty SourceOpacityMaskProperty = DependencyProperty.Register("SourceOpacityMask", typeof(Brush), typeof(SiCVisualRect), new UIPropertyMetadata(null, SourceOpacityMaskChanged));

        [Browsable(true)]
        [Category("Evvovik")]
        [Description("OpacityMask für das SourceVisual. Wenn der Brush an diese Eigenschaft übergeben wird, kann er auf Änderungen überwacht werden.")]
        public Brush SourceOpacityMask
        {
            get { return (Brush)GetValue(SourceOpacityMaskProperty); }
            set { SetValue(SourceOpacityMaskProperty, value); }
        }

        /// <summary>
        /// Works as a pulse: setting it to true renders even while hidden, then ForceRenderChanged
        /// resets it to false, so the next true triggers again.
        /// </summary>
        public static readonly DependencyProperty ForceRenderProperty = DependencyProperty.Register("ForceRender", typeof(bool), typeof(SiCVisualRect), new UIPropertyMetadata(false, ForceRenderChanged));

        [Category("Evvovik")]
        [Description("True erzwingt ein neu Rendern des SourceVisual in den ImageBrush der als Füllung verwendet wird.")]
        [Browsable(false)]
        public bool ForceRender
        {
            get { return (bool)GetValue(ForceRenderProperty); }
            set { SetValue(ForceRenderProperty, value); }
        }

        /// <summary>
        /// When true, size changes re-render, and unless RenderOriginalSize is set, the render size
        /// comes from _boundsRect.
        /// </summary>
        public static readonly DependencyProperty InvalidateOnSizeChangedProperty = DependencyProperty.Register("InvalidateOnSizeChanged", typeof(bool), typeof(SiCVisualRect), new UIPropertyMetadata(true));

        [Browsable(true)]
        [Category("Evvovik")]
        [Description("Gibt an, ob der Inhalt des Visualbrushes bei Größenänderungen am SiCVisualRect neu gerendert werden soll.")]
        public bool InvalidateOnSizeChanged
        {
            get { return (bool)GetValue(InvalidateOnSizeChangedProperty); }
            set { SetValue(InvalidateOnSizeChangedProperty, value); }
        }

        /// <summary>
        /// Matters only while InvalidateOnSizeChanged is true; when either switch is off,
        /// refreshContent renders at the source's descendant bounds size.
        /// </summary>
        public static readonly DependencyProperty RenderOriginalSizeProperty = DependencyProperty.Register("RenderOriginalSize", typeof(bool), typeof(SiCVisualRect), new UIPropertyMetadata(false));

        [Browsable(true)]
        [Category("Evvovik")]
        [Description("True sorgt dafür, dass das Bild für den ImageBrush immer in der vollen Größe gerendert wird.")]
        public bool RenderOriginalSize
        {
            get { return (bool)GetValue(RenderOriginalSizeProperty); }
            set { SetValue(RenderOriginalSizeProperty, value); }
        }

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// With Stretch.None and no tiling, the bitmap is shown at its own size without scaling.
        /// </summary>
        public SiCVisualRect()
        {
            _bgBrush = new ImageBrush();
            _bgBrush.TileMode = TileMode.None;
            _bgBrush.Stretch = Stretch.None;

            Loaded += SiCVisualRect_Loaded;

            this.Fill = _bgBrush;
        }

        #endregion Public Methods

        #region Protected Methods

        // Override the DefiningGeometry property from the Shape class.
        protected override Geometry DefiningGeometry
        {
            // A new geometry is built from _boundsRect on each read; before the first arrange the
            // rectangle has zero size.
            get
            {
                return new RectangleGeometry(_boundsRect);
            }
        }

        /// <summary>
        /// Each axis uses the source's explicit size clamped to finalSize, or finalSize when the
        /// source is auto-sized. Example: Width 300 with finalSize 200 gives 200; Width NaN with
        /// finalSize 200 gives 200 and sets the source's MinWidth to 200.
        /// </summary>
        protected override Size ArrangeOverride(Size finalSize)
        {
            if (SourceVisual != null)
            {
                if (!double.IsNaN(SourceVisual.Width))
                {
                    _boundsRect.Width = Math.Max(0, Math.Min(SourceVisual.Width, finalSize.Width));
                }
                else
                {
                    _boundsRect.Width = Math.Max(0, finalSize.Width);
                    // Makes an auto-sized source at least as wide as this shape, so the snapshot
                    // fills it; the next arrange overwrites the value.
                    SourceVisual.MinWidth = _boundsRect.Width;
                }
                if (!double.IsNaN(SourceVisual.Height))
                {
                    _boundsRect.Height = Math.Max(0, Math.Min(SourceVisual.Height, finalSize.Height));
                }
                else
                {
                    _boundsRect.Height = Math.Max(0, finalSize.Height);
                    SourceVisual.MinHeight = _boundsRect.Height;
                }

                // If SourceVisual has no Parent, manually perform Measure and Arrange
                if ((SourceVisual.Parent == null) && (!SourceVisual.IsAncestorOf(this)))
                {
                    // The IsAncestorOf check keeps the shape from arranging an element that
                    // contains it. The source is arranged in the full finalSize, not the clamped
                    // bounds.
                    SourceVisual.Arrange(new Rect(finalSize));
                }
            }
            else
            {
                _boundsRect.Width = Math.Max(0, finalSize.Width);
                _boundsRect.Height = Math.Max(0, finalSize.Height);
            }

            return finalSize;
        }

        /// <summary>
        /// The zero desired size means the shape's size comes entirely from the space its parent
        /// arranges for it.
        /// </summary>
        protected override Size MeasureOverride(Size constraint)
        {
            // If SourceVisual has no Parent, manually perform Measure and Arrange
            if ((SourceVisual != null) && (SourceVisual.Parent == null) && (!SourceVisual.IsAncestorOf(this)))
            {
                SourceVisual.Measure(constraint);
            }

            return new Size(0, 0);
        }

        /// <summary>
        /// While hidden, any ActualWidth or ActualHeight change drops the bitmap and skips
        /// rendering. The image is rebuilt when IsVisible turns true, or opacity leaves zero, while
        /// the brush is empty.
        /// </summary>
        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);

            if (_bgBrush != null)
            {
                if (!IsVisible)
                {
                    if ((e.Property == SiCVisualRect.ActualHeightProperty) || (e.Property == SiCVisualRect.ActualWidthProperty))
                    {
                        _bgBrush.ImageSource = null;
                        return;
                    }
                }

                if ((e.Property == UIElement.IsVisibleProperty) && IsVisible && _bgBrush.ImageSource == null)
                {
                    refreshContent();
                }
                else if ((e.Property == UIElement.OpacityProperty) && (0.0 == (double)e.OldValue) && ((double)e.NewValue > 0.0) && _bgBrush.ImageSource == null)
                {
                    refreshContent();
                }
            }
        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            // Only the image brush is drawn, without calling the base Shape rendering, so Stroke
            // has no effect.
            if (Rect.Empty != _boundsRect)
            {
                drawingContext.DrawGeometry(_bgBrush, null, new RectangleGeometry(_boundsRect));
            }
        }

        protected override void OnRenderSizeChanged(SizeChangedInfo sizeInfo)
        {
            base.OnRenderSizeChanged(sizeInfo);

            // At zero opacity the image is released; the opacity branch in OnPropertyChanged
            // renders it again later.
            if ((0.0 == Opacity))
            {
                _bgBrush.ImageSource = null;
                return;
            }

            // Call refreshContent() again if InvalidateOnSizeChanged.
            if (InvalidateOnSizeChanged || _bgBrush.ImageSource == null)
            {
                refreshContent();
            }
        }

        #endregion Protected Methods

        #region Private Methods

        /// <summary>
        /// Each Loaded or Unloaded handler removes itself and subscribes the other, so attach and
        /// detach alternate across repeated load cycles.
        /// </summary>
        void SiCVisualRect_Loaded(object sender, RoutedEventArgs e)
        {
            AttachEventHandlers();
            Unloaded += SiCVisualRect_Unloaded;
            Loaded -= SiCVisualRect_Loaded;
        }

        void SiCVisualRect_Unloaded(object sender, RoutedEventArgs e)
        {
            DetachEventHandlers();
            Unloaded -= SiCVisualRect_Unloaded;
            Loaded += SiCVisualRect_Loaded;
        }

        void SourceVisual_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Only sources that have a parent get this hook attached, so this re-renders only for
            // elements inside a tree.
            if (SourceVisual.Parent != null)
            {
                refreshContent();
            }
        }

        static void SourceVisualChanged(DependencyObject senderObject, DependencyPropertyChangedEventArgs e)
        {
            SiCVisualRect myShape = senderObject as SiCVisualRect;

            if (e.OldValue != null)
            {
                FrameworkElement oldSourceVisual = e.OldValue as FrameworkElement;

                myShape.DetachEventHandlers(oldSourceVisual);
            }
            if (e.NewValue != null)
            {
                myShape.AttachEventHandlers(e.NewValue as FrameworkElement);
                // A parentless source takes this shape's DataContext once, at assignment; later
                // DataContext changes are not copied.
                if ((e.NewValue as FrameworkElement).Parent == null)
                    (e.NewValue as FrameworkElement).DataContext = myShape.DataContext;
            }

            myShape.refreshContent();
        }

        private static void SourceOpacityMaskChanged(DependencyObject senderObject, DependencyPropertyChangedEventArgs e)
        {
            SiCVisualRect myShape = senderObject as SiCVisualRect;
            if (myShape != null)
            {
                myShape.refreshContent();
            }
        }

        static void ForceRenderChanged(DependencyObject senderObject, DependencyPropertyChangedEventArgs e)
        {
            SiCVisualRect myShape = senderObject as SiCVisualRect;

            if ((bool)e.NewValue && myShape != null)
            {
                myShape.refreshContent();

                // Be sure ForceRender will always be set back to false once done.
                myShape.SetCurrentValue(SiCVisualRect.ForceRenderProperty, false);
            }
        }

        private void AttachEventHandlers()
        {
            AttachEventHandlers(SourceVisual);
        }

        private void AttachEventHandlers(FrameworkElement target)
        {
            // The single _eventsAttached flag keeps the handler from being added twice, and a
            // source without a parent is never hooked.
            if (!_eventsAttached && target != null && target.Parent != null)
            {
                target.SizeChanged += SourceVisual_SizeChanged;
                _eventsAttached = true;
            }
        }

        private void DetachEventHandlers()
        {
            DetachEventHandlers(SourceVisual);
        }

        private void DetachEventHandlers(FrameworkElement target)
        {
            if (_eventsAttached && target != null)
            {
                target.SizeChanged -= SourceVisual_SizeChanged;
                _eventsAttached = false;
            }
        }

        /// <summary>
        /// Nothing happens without a source, or while the shape is hidden and ForceRender is false,
        /// or when any width or height is zero. Example: a render size of 200x100 with DPI factors
        /// of 1.5 gives a 300x150 pixel bitmap at 144 DPI. The source is drawn through a
        /// VisualBrush into a rectangle at the _boundsRect origin with the render size.
        /// </summary>
        private void refreshContent()
        {
            if (null != SourceVisual)
            {
                if (ForceRender || this.IsVisible)
                {
                    Size rendersize;
                    Rect visualSize = VisualTreeHelper.GetDescendantBounds(SourceVisual);
                    if (Rect.Empty != visualSize)
                    {
                        if ((this.InvalidateOnSizeChanged == true) && (this.RenderOriginalSize == false))
                            rendersize = new Size(_boundsRect.Width, _boundsRect.Height);
                        else rendersize = new Size(visualSize.Width, visualSize.Height);
                        if (visualSize.Width > 0d && visualSize.Height > 0d && rendersize.Width > 0d && rendersize.Height > 0d)
                        {
                            // An existing bitmap is kept when it is not frozen and its pixel size
                            // still matches, and a new one is allocated otherwise.
                            if (_renderTarget == null ||
                                _renderTarget.IsFrozen ||
                                _renderTarget.PixelHeight != (int)(rendersize.Height * DradeZosHelper.SystemDpiFactors.X) ||
                                _renderTarget.PixelWidth != (int)(rendersize.Width * DradeZosHelper.SystemDpiFactors.Y))
                            {
                                _renderTarget = new RenderTargetBitmap((int)(rendersize.Width * DradeZosHelper.SystemDpiFactors.X),
                                                                       (int)(rendersize.Height * DradeZosHelper.SystemDpiFactors.Y),
                                                                       DradeZosHelper.SystemDpiFactors.X * 96.0,
                                                                       DradeZosHelper.SystemDpiFactors.Y * 96.0,
                                                                       PixelFormats.Pbgra32);
                            }
                            else
                            {
                                // Clearing is needed because Render draws over whatever the reused
                                // bitmap already holds.
                                _renderTarget.Clear();
                            }

                            DrawingVisual drawingVisual = new DrawingVisual();
                            VisualBrush visualBrush = new VisualBrush(SourceVisual);
                            // With Stretch.None the source keeps its natural size, so a source
                            // larger than the rectangle is cut off by its edges.
                            visualBrush.Stretch = Stretch.None;
                            drawingVisual.OpacityMask = this.SourceOpacityMask;

                            using (DrawingContext drawingContext = drawingVisual.RenderOpen())
                            {
                                drawingContext.DrawRectangle(visualBrush, null, new Rect(_boundsRect.Left, _boundsRect.Top, rendersize.Width, rendersize.Height));
                            }

                            _renderTarget.Render(drawingVisual);

                            if (_bgBrush != null)
                            {
                                _bgBrush.ImageSource = _renderTarget;
                            }
                        }
                    }
                }
            }
        }

        #endregion Private Methods

        #region Private Fields

        ImageBrush _bgBrush;

        /// <summary>
        /// Written only in ArrangeOverride; it gives the geometry, the drawn area and the default
        /// render size.
        /// </summary>
        Rect _boundsRect;

        bool _eventsAttached;

        /// <summary>
        /// Kept between refreshes so that a render at an unchanged size reuses the same bitmap.
        /// </summary>
        RenderTargetBitmap _renderTarget;

        #endregion Private Fields
    }
}
