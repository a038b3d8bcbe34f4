using System;
using System.Windows;
using System.Windows.Media;

namespace PritaTia.Behavior
{
    /// <summary>
    /// Describes a source element, whose surface is displayed inside an EffectLayer
    /// </summary>
    public class DradeZoSource : DependencyObject
    {
        /// <summary>
        /// This event is triggered, when one of the SourceDepdendencyProperties changes
        /// </summary>
        public event EventHandler<DependencyPropertyChangedEventArgs> Changed;

        /// <summary>
        /// Handlers receive the original args, so they can tell which property changed from
        /// args.Property.
        /// </summary>
        private void RaiseChanged(DependencyPropertyChangedEventArgs args)
        {
            if (this.Changed != null)
            {
                this.Changed(this, args);
            }
        }

        #region AdditionalSafetyCheckTarget

        //Target to check via VisualTreeHelper, if the element displays itself, thus creates an endless loop for rendering
        public static readonly DependencyProperty AdditionalSafetyCheckTargetProperty =
            DependencyProperty.Register("AdditionalSafetyCheckTarget", typeof(FrameworkElement), typeof(DradeZoSource),
                new FrameworkPropertyMetadata(null, new PropertyChangedCallback(AdditionalSafetyCheckTargetPropertyChanged)));

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("Evvovik")]
        [System.ComponentModel.Description("Zusätzliches FrameworkElement für die Prüfung, ob das EffectLayer selbst abbildet.")]
        public FrameworkElement AdditionalSafetyCheckTarget
        {
            get { return (FrameworkElement)GetValue(AdditionalSafetyCheckTargetProperty); }
            set { SetValue(AdditionalSafetyCheckTargetProperty, value); }
        }

        private static void AdditionalSafetyCheckTargetPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            DradeZoSource senderObject = sender as DradeZoSource;
            if (senderObject != null)
            {
                senderObject.RaiseChanged(args);
            }
        }
        #endregion

        #region SourceFrameworkElement
        /// <summary>
        /// The Element, from that the surface should be copied for the visual Effect
        /// </summary>
        public static readonly DependencyProperty SourceFrameworkElementProperty =
            DependencyProperty.Register("SourceFrameworkElement", typeof(FrameworkElement),
            typeof(DradeZoSource), new FrameworkPropertyMetadata(null, SourceFrameworkElementChanged));

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("Abzubildendes FrameworkElement.")]
        [System.ComponentModel.Category("Evvovik")]
        public FrameworkElement SourceFrameworkElement
        {
            get { return (FrameworkElement)GetValue(SourceFrameworkElementProperty); }
            set { SetValue(SourceFrameworkElementProperty, value); }
        }

        /// <summary>
        /// Only the current element is subscribed. The new one is wired before the old one is
        /// unwired, and every change is then raised through Changed.
        /// </summary>
        private static void SourceFrameworkElementChanged(object senderObject, DependencyPropertyChangedEventArgs e)
        {
            DradeZoSource sender = senderObject as DradeZoSource;
            if (sender != null)
            {
                FrameworkElement newSFE = e.NewValue as FrameworkElement;
                if (newSFE != null)
                {                  
                    // An element that is already loaded will not raise Loaded again until it is
                    // reloaded, so SizeChanged and Unloaded are attached directly. Otherwise
                    // attaching waits for HandleSourceFrameworkElementLoaded.
                    if (newSFE.IsLoaded)
                    {
                        newSFE.SizeChanged += sender.HandleSourceFrameworkElementSizeChanged;
                        newSFE.Unloaded += sender.HandleSourceFrameworkElementUnloaded;
                    }
                    else
                    {
                        newSFE.Loaded += sender.HandleSourceFrameworkElementLoaded;
                    }
                }
                FrameworkElement oldSFE = e.OldValue as FrameworkElement;
                if (oldSFE != null)
                {
                    // All three handlers are removed because either branch above may have been
                    // taken. Removing a handler that was never attached does nothing.
                    oldSFE.SizeChanged -= sender.HandleSourceFrameworkElementSizeChanged;
                    oldSFE.Unloaded -= sender.HandleSourceFrameworkElementUnloaded;
                    oldSFE.Loaded -= sender.HandleSourceFrameworkElementLoaded;
                }
                sender.RaiseChanged(e);
            }
        }

        #endregion

        #region ScaleFactor
        /// <summary>
        /// The Scale factor to show the Source Element
        /// </summary>
        public static readonly DependencyProperty ScaleFactorProperty =
            DependencyProperty.Register("ScaleFactor", typeof(double),
            typeof(DradeZoSource), new FrameworkPropertyMetadata(1.0, ScaleFactorChanged));

        /// <summary>
        /// The factor between the physical size of the SourceElement and the Surface for Rendering the SourceElement
        /// e.g. given 2.0: if the sourceElement has a physical size of 300x300, the Surface would be 600x600
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("Skalierungsfaktor für die Darstellung des Abbilds.")]
        [System.ComponentModel.Category("Evvovik")]
        public double ScaleFactor
        {
            get { return (double)GetValue(ScaleFactorProperty); }
            set { SetValue(ScaleFactorProperty, value); }
        }

        private static void ScaleFactorChanged(object senderObject, DependencyPropertyChangedEventArgs e)
        {
            DradeZoSource sender = senderObject as DradeZoSource;
            if (sender != null)
            {
                sender.RaiseChanged(e);
            }
        }

        #endregion

        #region ConditionalVisibility : Visibility - Should the visualbrush after the EffectLayer be hidden (Imagemodus) or visible or collapsed

        /// <summary>
        /// Defines with effect status, whether the image brush behind the freeze should be shown conditional
        /// </summary>
        public static readonly DependencyProperty ConditionalVisibilityProperty =
            DependencyProperty.Register("ConditionalVisibility", typeof(Visibility),
            typeof(DradeZoSource), new FrameworkPropertyMetadata(Visibility.Visible, ConditionalVisibilityPropertyChanged));

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("Evvovik")]
        [System.ComponentModel.Description("Gibt an, ob diese Quelle im verbundenen EffectLayer gezeigt werden soll oder ob sie temporär ausgeblendet wird.")]
        public Visibility ConditionalVisibility
        {
            get { return (Visibility)GetValue(ConditionalVisibilityProperty); }
            set { SetValue(ConditionalVisibilityProperty, value); }
        }

        private static void ConditionalVisibilityPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            DradeZoSource senderObject = sender as DradeZoSource;
            if (senderObject != null && args.NewValue != null)
            {
                senderObject.RaiseChanged(args);
            }
        }

        #endregion

        #region Bounds : Rect - Stores the size of the source for static sources

        /// <summary>
        /// Holds the Bounds of the source, if the size is static or animated through an animation
        /// (sizing after load will be handled by C# only)
        /// </summary>
        public static readonly DependencyProperty BoundsProperty =
            DependencyProperty.Register("Bounds", typeof(Rect),
            typeof(DradeZoSource), new FrameworkPropertyMetadata(new Rect(0, 0, 0, 0), BoundsPropertyChanged));

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("Evvovik")]
        [System.ComponentModel.Description("Speichert die Rückgabe von VisualTreeHelper.GetDescendantBounds(SourceFrameworkElement)")]
        public Rect Bounds
        {
            get { return (Rect)GetValue(BoundsProperty); }
            set { SetValue(BoundsProperty, value); }
        }

        private static void BoundsPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            DradeZoSource senderObject = sender as DradeZoSource;
            if (senderObject != null && args.NewValue != null)
            {
                senderObject.RaiseChanged(args);
            }
        }

        #endregion

        public DradeZoSource()
            : base()
        {

        }

        /// <summary>
        /// SetCurrentValue still runs the change callbacks, so the element gets its event
        /// subscriptions here. Bounds is not set and stays at 0,0,0,0 until the first SizeChanged.
        /// </summary>
        public DradeZoSource(FrameworkElement sourceFE, double scaleFactor, FrameworkElement addlSafetyCheckTarget, Visibility conditionalVisibility)
            : base()
        {
            SetCurrentValue(SourceFrameworkElementProperty, sourceFE);
            SetCurrentValue(ScaleFactorProperty, scaleFactor);
            SetCurrentValue(AdditionalSafetyCheckTargetProperty, addlSafetyCheckTarget);
            SetCurrentValue(ConditionalVisibilityProperty, conditionalVisibility);
        }

        /// <summary>
        /// Without force, nothing happens while any layer still targets this source's ID.
        /// </summary>
        public void CleanUp(bool force = false)
        {
            if (force || !DradeZoLayerManager.Instance.IsSourceInUse(this))
            {
                // This must run before SourceFrameworkElement is cleared. The manager finds the
                // entry through the element's EffectLayerSourceID, and with a null element it
                // sweeps every entry that has no element instead.
                DradeZoLayerManager.Instance.RemoveSourceIfUnused(this, force);
                AdditionalSafetyCheckTarget = null;
                // Clearing the element runs SourceFrameworkElementChanged, which detaches the
                // SizeChanged, Unloaded and Loaded handlers.
                SourceFrameworkElement = null;
            }
        }

        /// <summary>
        /// Handle the SizeChanged Event of the SourceFrameworkElement, to properly update the Bounds (not needed if the Content is replaced)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HandleSourceFrameworkElementSizeChanged(object sender, SizeChangedEventArgs e)
        {
            // SizeChanged can still arrive while the element is being cleared, so a null element
            // is skipped.
            if (this.SourceFrameworkElement != null)
            {
                // SetCurrentValue updates Bounds without replacing a binding or animation on it.
                SetCurrentValue(BoundsProperty, VisualTreeHelper.GetDescendantBounds(this.SourceFrameworkElement));
            }
        }
              
        /// <summary>
        /// Initially access all required properties of the SourceFrameworkElement after Loading the Element
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HandleSourceFrameworkElementLoaded(object sender, RoutedEventArgs e)
        {
            //Unsubscribe from the Loaded event and setup some Eventhandlers
            SourceFrameworkElement.Loaded -= HandleSourceFrameworkElementLoaded;
            // The current element is used rather than sender. This handler is only ever attached
            // to the current element, because a replaced element has its Loaded handler removed.
            SourceFrameworkElement.SizeChanged += HandleSourceFrameworkElementSizeChanged;
            SourceFrameworkElement.Unloaded += HandleSourceFrameworkElementUnloaded;
        }

        /// <summary>
        /// Clears all references to the SourceFrameworkElement and calls CleanUp to cleanly clearch all references
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HandleSourceFrameworkElementUnloaded(object sender, RoutedEventArgs e)
        {
           
             // Unloading forces removal of the manager entry and of every layer registered for it,
             // even if layers still target it.
             this.CleanUp(true);
            
        }
    }
}
