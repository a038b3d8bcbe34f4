/*
 * Draws an effect image beneath a single element. The target is normally the decorator's child. It
 * is captured into a bitmap through an effect that a subclass supplies, and that bitmap fills a
 * rectangle centred on the decorator and shifted by a translation the subclass also supplies.
 * Changes of child, the target's Loaded, IsVisibleChanged and SizeChanged events, and size changes
 * of the decorator lead into InitializeTargetElement, RefreshDecoration or the visibility
 * handling. The target's margin is moved onto the decorator and remembered so it can be taken back
 * out later. While EffectOpacity is zero, re-rendering and repositioning are only marked dirty and
 * run once it becomes nonzero.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Effects;
using System.Windows.Media.Imaging;

namespace PritaTia.Behavior
{
    public abstract class DradeZoDecoratorBase : Decorator
    {
        /// <summary>
        /// Holds the rendered effect bitmap. Its Opacity mirrors EffectOpacity, and OnRender draws
        /// nothing while it has no image or zero opacity.
        /// </summary>
        private readonly ImageBrush _fillBrush;
        /// <summary>
        /// Margin currently taken over from the target and added to this decorator's Margin.
        /// Subtracting it from Margin undoes the transfer, and zero means nothing is absorbed.
        /// </summary>
        private Thickness _lastMargin;
        /// <summary>
        /// Offset pushed around the effect rectangle in OnRender. It is replaced from
        /// GetRenderTransform during initialization and in RefreshPosition.
        /// </summary>
        private TranslateTransform _renderTranslation;
        /// <summary>
        /// One flag shared by whichever element received the handlers. It keeps attach and detach
        /// from running twice in a row, but it does not record which element holds the handlers.
        /// </summary>
        private bool _targetElementEventHandlersAttached;
        /// <summary>
        /// Decorator Opacity saved when the target became invisible, and restored when the target
        /// shows again. A value of -1 means nothing has been saved.
        /// </summary>
        private double _visibleOpacity;
        /// <summary>
        /// Bitmap that is reused across renders while its pixel size still matches, and replaced
        /// otherwise.
        /// </summary>
        private RenderTargetBitmap _renderTarget;

        /// <summary>
        /// Setting this to true re-renders immediately, and the callback then sets it back to
        /// false, so each further assignment of true triggers another render.
        /// </summary>
        [Browsable(true), Category("Evvovik"), Description("Erwzingt ein neu Rendern des Inhalts")]
        public bool ForceRender
        {
            get { return (bool)GetValue(ForceRenderProperty); }
            set { SetValue(ForceRenderProperty, value); }
        }
        /// <summary>
        /// Typed view of the brush image. It reads null when the brush holds an image source that
        /// is not a BitmapSource.
        /// </summary>
        protected BitmapSource image
        {
            get { return this._fillBrush.ImageSource as BitmapSource; }
            set { this._fillBrush.ImageSource = value; }
        }
        /// <summary>
        /// Set when RefreshDecoration is skipped because EffectOpacity is zero. A later change to a
        /// nonzero EffectOpacity then re-renders.
        /// </summary>
        public bool IsDecorationDirty { get; protected set; }
        /// <summary>
        /// Set when RefreshPosition is skipped because EffectOpacity is zero. A later change to a
        /// nonzero EffectOpacity then recomputes the translation.
        /// </summary>
        public bool IsPositionDirty { get; protected set; }
        /// <summary>
        /// Coerced into the range 0 to 1 and copied to the brush. Zero hides the effect and
        /// suspends re-rendering.
        /// </summary>
        [Browsable(true), Category("Evvovik"), Description("Opacity des Effekts.")]
        public double EffectOpacity
        {
            get { return (double)GetValue(EffectOpacityProperty); }
            set { SetValue(EffectOpacityProperty, value); }
        }
        /// <summary>
        /// Element captured into the effect image. It is assigned automatically to each newly added
        /// visual child, but it can also be set to another element.
        /// </summary>
        [Browsable(true), Category("Evvovik"), Description("Gibt das Element an, von dem ein Effekt berechnet werden soll.")]
        public FrameworkElement TargetElement
        {
            get { return (FrameworkElement)GetValue(TargetElementProperty); }
            set { SetValue(TargetElementProperty, value); }
        }

        /// <summary>
        /// Forces redraw
        /// </summary>
        private static void ForceRenderChanged(object sender, DependencyPropertyChangedEventArgs args)
        {
            DradeZoDecoratorBase decorator = sender as DradeZoDecoratorBase;
            if (decorator != null)
            {
                if ((bool)args.NewValue)
                {
                    decorator.RefreshDecoration();
                    // Resetting through SetCurrentValue re-enters this callback with false, which
                    // does nothing, and leaves the property ready to accept the next true.
                    decorator.SetCurrentValue(DradeZoDecoratorBase.ForceRenderProperty, false);
                }
            }
        }
        /// <summary>
        /// Limits opacity value between 0 and 1.
        /// </summary>
        private static object EffectOpacityCoerceValue(DependencyObject sender, object baseValue)
        {
            double opacity = (double)baseValue;
            // For example, 1.4 becomes 1 and -0.2 becomes 0, while values in between pass through
            // unchanged.
            if (opacity > 1) opacity = 1;
            else if (opacity < 0) opacity = 0;
            return opacity;
        }
        /// <summary>
        /// Transmits the value of EffectOpacity to the brush, and triggers
        /// various updates if needed.
        /// </summary>
        private static void EffectOpacityPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            DradeZoDecoratorBase decorator = sender as DradeZoDecoratorBase;
            if (decorator != null && args.NewValue != null)
            {
                double opacity = (double)args.NewValue;
                decorator._fillBrush.Opacity = opacity;
                // At zero the brush is already hidden, so pending work stays deferred. At any
                // nonzero value, work deferred while the opacity was zero is caught up, and a
                // missing image is rendered for the first time.
                if (opacity != 0)
                {
                    if (decorator.IsDecorationDirty || decorator._fillBrush.ImageSource == null)
                    {
                        decorator.RefreshDecoration();
                    }
                    if (decorator.IsPositionDirty)
                    {
                        decorator.RefreshPosition();
                    }
                }
            }
        }
        /// <summary>
        /// Makes effect follow the element, updates decorated element margin,
        /// and handle visibility, location and size changes.
        /// </summary>
        private static void TargetElementPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            DradeZoDecoratorBase sethValues = sender as DradeZoDecoratorBase;
            if (sethValues != null)
            {
                FrameworkElement newTargetElement = (FrameworkElement)args.NewValue;
                FrameworkElement oldElement = args.OldValue as FrameworkElement;
                if (oldElement != null)
                {
                    // Clearing the shared attach flag on the old element is what allows
                    // InitializeTargetElement to attach handlers to the new one.
                    sethValues.DetachTargetElementEventHandlers(oldElement);
                }
                FrameworkElement element = newTargetElement;
                if (element != null)
                {
                    // InitializeTargetElement reads TargetElement, which already holds the new
                    // value here. An element that is not yet loaded is initialized from its Loaded
                    // event instead, and that handler is unhooked during initialization.
                    if (element.IsLoaded)
                    {
                        sethValues.InitializeTargetElement();
                    }
                    else
                    {
                        element.Loaded += new RoutedEventHandler(sethValues.TargetElementLoaded);
                    }
                }
            }
        }

        public DradeZoDecoratorBase()
        {
            this._fillBrush = new ImageBrush();
            this._lastMargin = new Thickness(0.0);
            this._renderTranslation = new TranslateTransform();
            this._targetElementEventHandlersAttached = false;
            this._visibleOpacity = -1.0;
            // The decorator's own Loaded event re-initializes the target, and its Unloaded event
            // removes the target handlers.
            base.Loaded += new RoutedEventHandler(this.DradeZoDecoratorBaseLoaded);
            base.Unloaded += new RoutedEventHandler(this.DradeZoDecoratorBaseUnloaded);
        }
        /// <summary>
        /// Attaches handlers to follow visibility, location and size of the TargetElement
        /// </summary>
        private void AttachTargetElementEventHandlers()
        {
            AttachTargetElementEventHandlers(this.TargetElement);
        }
        private void AttachTargetElementEventHandlers(FrameworkElement TargetElement)
        {
            // The flag guard makes repeated calls, such as a second InitializeTargetElement run,
            // attach only once.
            if (!this._targetElementEventHandlersAttached && TargetElement != null)
            {
                TargetElement.IsVisibleChanged += new DependencyPropertyChangedEventHandler(this.TargetElementIsVisibleChanged);
                TargetElement.SizeChanged += new SizeChangedEventHandler(this.TargetElementSizeChanged);
                this._targetElementEventHandlersAttached = true;
            }
        }
        private void DetachTargetElementEventHandlers()
        {
            DetachTargetElementEventHandlers(this.TargetElement);
        }
        private void DetachTargetElementEventHandlers(FrameworkElement TargetElement)
        {
            // Unsubscribes only when the flag says handlers are attached, then clears the flag so
            // a later attach can run.
            if (this._targetElementEventHandlersAttached && TargetElement != null)
            {
                TargetElement.IsVisibleChanged -= new DependencyPropertyChangedEventHandler(this.TargetElementIsVisibleChanged);
                TargetElement.SizeChanged -= new SizeChangedEventHandler(this.TargetElementSizeChanged);
                this._targetElementEventHandlersAttached = false;
            }
        }
        private void DradeZoDecoratorBaseLoaded(object sender, RoutedEventArgs e)
        {
            if (this.TargetElement != null)
            {
                if (this.TargetElement.IsLoaded)
                {
                    this.InitializeTargetElement();
                }
                else
                {
                    this.TargetElement.Loaded += new RoutedEventHandler(this.TargetElementLoaded);
                }
                // Applies the target's current visibility right away instead of waiting for the
                // next IsVisibleChanged.
                this.ComputeTargetElemenVisibilityChanged();
            }
        }
        private void DradeZoDecoratorBaseUnloaded(object sender, RoutedEventArgs e)
        {
            DetachTargetElementEventHandlers();
        }
        private void TargetElementIsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            ComputeTargetElemenVisibilityChanged();
        }
        private void TargetElementLoaded(object sender, RoutedEventArgs e)
        {
            InitializeTargetElement();
        }
        private void TargetElementSizeChanged(object sender, SizeChangedEventArgs e)
        {
            // A resized target needs a new bitmap with the new dimensions.
            RefreshDecoration();
        }

        protected override HitTestResult HitTestCore(PointHitTestParameters hitTestParameters)
        {
            // Reports no hit for this decorator's own drawing, so the effect image does not take
            // pointer input.
            return null;
        }
        protected override void OnRender(DrawingContext dc)
        {
            if (this._fillBrush != null && this._fillBrush.ImageSource != null && this._fillBrush.Opacity != 0)
            {
                dc.PushTransform(this._renderTranslation);
                // The rectangle has the image's size and is centred in RenderSize. With RenderSize
                // 100x50 and a 112x62 image (extra margin 6), it spans -6,-6 to 106,56, so the
                // effect reaches extraMargin past each edge before the translation applies.
                dc.DrawRectangle(this._fillBrush, null, new Rect(((this.RenderSize.Width - this._fillBrush.ImageSource.Width) / 2), (this.RenderSize.Height - this._fillBrush.ImageSource.Height) / 2, this._fillBrush.ImageSource.Width, this._fillBrush.ImageSource.Height));
                dc.Pop();
            }
        }
        protected override void OnRenderSizeChanged(SizeChangedInfo sizeInfo)
        {
            base.OnRenderSizeChanged(sizeInfo);
            // Any change of this decorator's size renders the image again.
            RefreshDecoration();
        }
        /// <summary>
        /// Sets TargetElement, to keep track of most recently changed visual.
        /// </summary>
        /// <param name="visualAdded"></param>
        /// <param name="visualRemoved"></param>
        protected override void OnVisualChildrenChanged(DependencyObject visualAdded, DependencyObject visualRemoved)
        {
            base.OnVisualChildrenChanged(visualAdded, visualRemoved);

            // For a removed child, its handlers come off, its RenderTransform is cleared, and the
            // margin absorbed by InitializeTargetElement is subtracted from the decorator again.
            // The child keeps the zero margin it was given.
            FrameworkElement element = visualRemoved as FrameworkElement;
            if (element != null)
            {
                DetachTargetElementEventHandlers(element);
                element.RenderTransform = null;

                this.SetCurrentValue(FrameworkElement.MarginProperty, new Thickness(Margin.Left - _lastMargin.Left,
                                                                                    Margin.Top - _lastMargin.Top,
                                                                                    Margin.Right - _lastMargin.Right,
                                                                                    Margin.Bottom - _lastMargin.Bottom));
                this._lastMargin = new Thickness(0.0);
            }

            FrameworkElement frameworkElement = visualAdded as FrameworkElement;
            // TargetElement follows the newest added child and becomes null when a child is only
            // removed. The property callback also runs here, so initialization may happen twice,
            // and the margin arithmetic and attach guard give the same result on the second run.
            this.SetCurrentValue(DradeZoDecoratorBase.TargetElementProperty, frameworkElement);

            if (frameworkElement != null)
            {
                if (frameworkElement.IsLoaded)
                {
                    InitializeTargetElement();
                }
                else
                {
                    frameworkElement.Loaded += new RoutedEventHandler(this.TargetElementLoaded);
                }
            }

        }
        /// <summary>
        /// Renders TargetElement as an image and uses it to fill the decorator
        /// rectangle. Translates the rectangle too.
        /// </summary>
        protected void RefreshDecoration()
        {
            // Rendering is skipped while the effect is invisible. The dirty flag lets
            // EffectOpacityPropertyChanged redo the work when the opacity returns.
            if (this.EffectOpacity != 0.0)
            {
                this.IsDecorationDirty = false;
                // A null target, or one without size, yields null, which leaves OnRender drawing
                // nothing.
                _fillBrush.ImageSource = RenderToImage(TargetElement);
                this.InvalidateVisual();
                return;
            }
            this.IsDecorationDirty = true;
        }
        protected void RefreshPosition()
        {
            if (this.EffectOpacity != 0.0)
            {
                this.IsPositionDirty = false;
                // The transform object is replaced rather than modified, so InvalidateVisual is
                // needed for OnRender to push the new one.
                _renderTranslation = this.GetRenderTransform();
                this.InvalidateVisual();
                return;
            }
            this.IsPositionDirty = true;
        }
        protected virtual void InitializeTargetElement()
        {
            if (this.TargetElement != null)
            {
                this.AttachTargetElementEventHandlers(this.TargetElement);
                Thickness absorbed = this.TargetElement.Margin;
                if (this.Child == this.TargetElement)
                {
                    // The child's own margin was zeroed on an earlier run, so adding _lastMargin
                    // recovers the full amount. Example: a child margin of 10 with nothing
                    // absorbed gives absorbed 10, turns decorator margin M into M+10, and sets
                    // _lastMargin to 10. A second run gives 0+10 and leaves M+10 unchanged.
                    absorbed = new Thickness(_lastMargin.Left + absorbed.Left, _lastMargin.Top + absorbed.Top,
                                             _lastMargin.Right + absorbed.Right, _lastMargin.Bottom + absorbed.Bottom);
                }
                // Removes the previously absorbed margin and adds the new total, so the decorator
                // never counts the same margin twice.
                this.SetCurrentValue(FrameworkElement.MarginProperty, new Thickness(Margin.Left - _lastMargin.Left + absorbed.Left,
                                                                                    Margin.Top - _lastMargin.Top + absorbed.Top,
                                                                                    Margin.Right - _lastMargin.Right + absorbed.Right,
                                                                                    Margin.Bottom - _lastMargin.Bottom + absorbed.Bottom));
                this._lastMargin = absorbed;
                if (this.Child == this.TargetElement)
                {
                    // The margin now lives on the decorator, so the space around the child stays
                    // the same while the decorator's bounds match the child. A target that is not
                    // the child keeps its own margin.
                    this.TargetElement.SetCurrentValue(FrameworkElement.MarginProperty, new Thickness(0.0));
                }
                this._renderTranslation = this.GetRenderTransform();
                // Renders only when no image exists yet. Later updates come from size, opacity or
                // ForceRender changes.
                if (this._fillBrush.ImageSource == null)
                {
                    this.RefreshDecoration();
                }
                // Unhooks the Loaded handler added while the target was not yet loaded. Removing a
                // handler that was never added does nothing.
                this.TargetElement.Loaded -= new RoutedEventHandler(this.TargetElementLoaded);
            }
        }
        protected virtual BitmapSource RenderToImage(FrameworkElement SourceElement)
        {
            BitmapSource image = null;
            if (SourceElement != null)
            {
                double opacity = SourceElement.Opacity;
                // Forces full opacity so the capture is at full strength. The original value is
                // restored at the end of this block.
                SourceElement.Opacity = 1.0;
                Rect bounds = VisualTreeHelper.GetDescendantBounds(SourceElement);
                if (!SourceElement.IsArrangeValid && !bounds.IsEmpty)
                {
                    // An element that has not been arranged is arranged to its descendant bounds
                    // so the VisualBrush has content to draw.
                    SourceElement.Arrange(bounds);
                }
                if (((int)bounds.Width > 0) && ((int)bounds.Height > 0))
                {
                    double maxMargin = GetExtraMargin();
                    // Examples: 5 gives 5+1=6, 4 stays 4, and 3.5 gives 3.5+1.5=5.
                    int extraMargin = (int)Math.Round(maxMargin + (maxMargin % 2), 0);

                    // Shifted by extraMargin so the effect has room to spread above and to the
                    // left. The bitmap gets the same room below and to the right by growing by
                    // twice extraMargin.
                    Rect rcTarget = new Rect(extraMargin + bounds.Left, extraMargin + bounds.Top, bounds.Width, bounds.Height);
                    Size renderTargetSize = new Size(SourceElement.ActualWidth, SourceElement.ActualHeight);
                    if (renderTargetSize.Width > 0 && renderTargetSize.Height > 0)
                    {
                        renderTargetSize.Width += extraMargin * 2;
                        renderTargetSize.Height += extraMargin * 2;

                        // The existing bitmap is reused and cleared only when it is unfrozen and
                        // its pixel size matches. Otherwise a new one is created in device pixels,
                        // with DPI set to the factor times 96, so its size in device-independent
                        // units stays the requested size.
                        if (this._renderTarget == null || this._renderTarget.IsFrozen ||
                            this._renderTarget.PixelHeight != (int)(renderTargetSize.Height * DradeZosHelper.SystemDpiFactors.X) ||
                            this._renderTarget.PixelWidth != (int)(renderTargetSize.Width * DradeZosHelper.SystemDpiFactors.Y))
                        {
                            this._renderTarget = new RenderTargetBitmap((int)(renderTargetSize.Width * DradeZosHelper.SystemDpiFactors.X),
                                                                        (int)(renderTargetSize.Height * DradeZosHelper.SystemDpiFactors.Y),
                                                                        DradeZosHelper.SystemDpiFactors.X * 96.0,
                                                                        DradeZosHelper.SystemDpiFactors.Y * 96.0,
                                                                        PixelFormats.Pbgra32);
                        }
                        else
                        {
                            this._renderTarget.Clear();
                        }
                        DrawingVisual dwVisual = new DrawingVisual();
                        VisualBrush brush = new VisualBrush(SourceElement);
                        // The subclass effect is applied during capture, so the stored image
                        // already contains it and OnRender only paints it.
                        dwVisual.Effect = GetEffectToApply();

                        using (DrawingContext ctx = dwVisual.RenderOpen())
                        {
                            ctx.DrawRectangle(brush, null, rcTarget);
                        }
                        this._renderTarget.Render(dwVisual);
                        // When the bitmap is reused, the brush is given the same bitmap object it
                        // already holds, refilled in place.
                        image = this._renderTarget;
                    }
                }
                SourceElement.Opacity = opacity;
            }
            return image;
        }
        /// <summary>
        /// Effect set on the drawing visual during capture. Null captures the target without any
        /// effect.
        /// </summary>
        protected abstract Effect GetEffectToApply();
        /// <summary>
        /// Returns the value that must be used to expand the surface that supports the effect ImageBrush.
        /// In most cases, 2*sigma will be returned.
        /// </summary>
        protected abstract double GetExtraMargin();
        /// <summary>
        /// Computes a translation that needs to be applied to the brush rectangle,
        /// in order to make the effect follow the shape of the TargetElement. Different
        /// effects use different translations.
        /// </summary>
        protected abstract TranslateTransform GetRenderTransform();
        private void ComputeTargetElemenVisibilityChanged()
        {
            // Both callers run only while a TargetElement is present.
            if (TargetElement.IsVisible)
            {
                // With nothing saved, a visible target leaves Opacity as it is.
                if (this._visibleOpacity != -1)
                {
                    this.SetCurrentValue(FrameworkElement.OpacityProperty, this._visibleOpacity);
                    return;
                }
            }
            else if (this.Opacity > 0.0)
            {
                this._visibleOpacity = this.Opacity;
                this.SetCurrentValue(FrameworkElement.OpacityProperty, 0.0);
            }
        }

        /// <summary>
        /// The default is false, so the first assignment of true is a change and fires
        /// ForceRenderChanged.
        /// </summary>
        public static readonly DependencyProperty ForceRenderProperty = DependencyProperty.Register("ForceRender",
            typeof(Boolean),
            typeof(DradeZoDecoratorBase),
            new FrameworkPropertyMetadata(false, new PropertyChangedCallback(ForceRenderChanged)));

        /// <summary>
        /// The default is 1. Coercion runs before the change callback, so the brush never receives
        /// a value outside 0 to 1, and AffectsRender redraws after each change.
        /// </summary>
        public static readonly DependencyProperty EffectOpacityProperty = DependencyProperty.Register("EffectOpacity",
            typeof(double),
            typeof(DradeZoDecoratorBase),
            new FrameworkPropertyMetadata(1.0, FrameworkPropertyMetadataOptions.AffectsRender,
                new PropertyChangedCallback(EffectOpacityPropertyChanged),
                new CoerceValueCallback(EffectOpacityCoerceValue)
            ));

        /// <summary>
        /// Changes go through TargetElementPropertyChanged, which moves the event handlers from the
        /// old element to the new one.
        /// </summary>
        public static readonly DependencyProperty TargetElementProperty = DependencyProperty.Register("TargetElement",
            typeof(FrameworkElement),
            typeof(DradeZoDecoratorBase),
            new FrameworkPropertyMetadata((object)null,
                new PropertyChangedCallback(TargetElementPropertyChanged))
            );
    }
}
