/*
 * Exposes drop shadow settings on a behavior and forwards each one to a SiCDropShadowDecorator
 * created in the constructor; the base class then places that decorator around the associated
 * element. Each scalar property's changed callback casts the new value and hands it to
 * SetDecoratorProperty. It goes to the decorator property with the same name, except Opacity,
 * which goes to the decorator's EffectOpacityProperty. Setting Effect copies the fields of a
 * DropShadowEffect into this behavior's own properties, and their callbacks carry the values on to
 * the decorator. Values are forwarded only on change, so a property left at its default here
 * leaves the decorator at its own default. BlurRadius, for instance, is 0 here but 5 on the
 * decorator.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Effects;

namespace PritaTia.Behavior
{
    /// <summary>
    ///     Die Behavior, mit der ein Schlagschatten erzeugt wird
    /// </summary>
    public class SiCDropShadowBehavior : DradeZoBehaviorBase
    {
        /// <summary>
        ///     DependencyProperty für <see cref="BlurRadius" />.
        /// </summary>
        public static readonly DependencyProperty BlurRadiusProperty =
            DependencyProperty.Register("BlurRadius", typeof(double), typeof(SiCDropShadowBehavior),
                new FrameworkPropertyMetadata((double)0, BlurRadiusPropertyChanged));

        /// <summary>
        ///     Radius für die Weichzeichnung des Schattens.
        /// </summary>
        [Browsable(true)]
        [Category("Evvovik")]
        [Description("Radius für die Weichzeichnung des Schattens.")]
        public double BlurRadius
        {
            get { return (double) GetValue(BlurRadiusProperty); }
            set { SetValue(BlurRadiusProperty, value); }
        }

        /// <summary>
        /// Forwards the radius to the decorator, which only rebuilds its blur when the radius moves
        /// by more than 0.5.
        /// </summary>
        private static void BlurRadiusPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            var behavior = sender as SiCDropShadowBehavior;
            if (behavior != null && args.NewValue != null)
            {
                var newValue = (double) args.NewValue;
                behavior.SetDecoratorProperty(SiCDropShadowDecorator.BlurRadiusProperty, newValue);
            }
        }
        /// <summary>
        /// DependencyProperty für das Property <see cref="Effect"/>.
        /// </summary>
        public static readonly DependencyProperty EffectProperty = DependencyProperty.Register("Effect", typeof(DropShadowEffect), typeof(SiCDropShadowBehavior), new FrameworkPropertyMetadata(null, EffectPropertyChanged));

        /// <summary>
        /// Der Effekt, dessen Eigenschaften übernommen werden.
        /// </summary>
        [Browsable(true)]
        [Category("Evvovik")]
        [Description("Der Effekt, der angewendet wird. Es werden nur die Properties des Effekts übernommen.")]
        public DropShadowEffect Effect
        {
            get { return (DropShadowEffect)GetValue(EffectProperty); }
            set { SetValue(EffectProperty, value); }
        }

        /// <summary>
        /// Copies ShadowDepth, Color, BlurRadius, Direction and Opacity from the effect through
        /// SetCurrentValue, so bindings on those properties stay in place. Each copy fires its own
        /// changed callback, which then reaches the decorator. Only the values are taken; the
        /// effect object itself is not passed on. Clearing Effect to null sets Opacity to 0, which
        /// the decorator receives as its effect opacity, and leaves the other settings as they
        /// were.
        /// </summary>
        private static void EffectPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            var behavior = sender as SiCDropShadowBehavior;
            if (behavior != null)
            {
                var newEffect = (DropShadowEffect)args.NewValue;

                if (newEffect != null)
                {
                    behavior.SetCurrentValue(ShadowDepthProperty, newEffect.ShadowDepth);
                    behavior.SetCurrentValue(ColorProperty, newEffect.Color);
                    behavior.SetCurrentValue(BlurRadiusProperty, newEffect.BlurRadius);
                    behavior.SetCurrentValue(DirectionProperty, newEffect.Direction);
                    behavior.SetCurrentValue(OpacityProperty, newEffect.Opacity);
                }
                else
                {
                    behavior.SetCurrentValue(OpacityProperty, (double)0);
                }
            }
        }
        /// <summary>
        ///     DependencyProperty für <see cref="Direction" />.
        /// </summary>
        public static readonly DependencyProperty DirectionProperty =
            DependencyProperty.Register("Direction", typeof(double), typeof(SiCDropShadowBehavior),
                new FrameworkPropertyMetadata((double)0, DirectionPropertyChanged));

        /// <summary>
        ///     Die Richtung des Schattens.
        /// </summary>
        [Browsable(true)]
        [Category("Evvovik")]
        [Description("Die Richtung des Schattens")]
        public double Direction
        {
            get { return (double)GetValue(DirectionProperty); }
            set { SetValue(DirectionProperty, value); }
        }

        /// <summary>
        /// Direction is in degrees; the decorator combines it with ShadowDepth into an x/y offset.
        /// </summary>
        private static void DirectionPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            var behavior = sender as SiCDropShadowBehavior;
            if (behavior != null && args.NewValue != null)
            {
                var newValue = (double)args.NewValue;
                behavior.SetDecoratorProperty(SiCDropShadowDecorator.DirectionProperty, newValue);
            }
        }

        /// <summary>
        ///     DependencyProperty für <see cref="ShadowDepth" />.
        /// </summary>
        public static readonly DependencyProperty ShadowDepthProperty =
            DependencyProperty.Register("ShadowDepth", typeof(double), typeof(SiCDropShadowBehavior),
                new FrameworkPropertyMetadata((double)0, ShadowDepthPropertyChanged));

        /// <summary>
        ///     Die Tiefe des Schattens.
        /// </summary>
        [Browsable(true)]
        [Category("Evvovik")]
        [Description("Die Tiefe des Schattens")]
        public double ShadowDepth
        {
            get { return (double)GetValue(ShadowDepthProperty); }
            set { SetValue(ShadowDepthProperty, value); }
        }

        /// <summary>
        /// Forwards the depth. At the default of 0, the decorator's offset is zero whatever the
        /// Direction.
        /// </summary>
        private static void ShadowDepthPropertyChanged(DependencyObject sender,
            DependencyPropertyChangedEventArgs args)
        {
            var behavior = sender as SiCDropShadowBehavior;
            if (behavior != null && args.NewValue != null)
            {
                var newValue = (double)args.NewValue;
                behavior.SetDecoratorProperty(SiCDropShadowDecorator.ShadowDepthProperty, newValue);
            }
        }

        /// <summary>
        /// DependencyProperty für <see cref="Color"/>.
        /// </summary>
        public static readonly DependencyProperty ColorProperty =
            DependencyProperty.Register("Color", typeof(Color), typeof(SiCDropShadowBehavior),
                new FrameworkPropertyMetadata(Color.FromArgb(0, 0, 0, 0), ColorPropertyChanged));

        /// <summary>
        /// Die Farbe des Effekts.
        /// </summary>
        [Browsable(true)]
        [Category("Evvovik")]
        [Description("Die Farbe des Effekts.")]
        public Color Color
        {
            get { return (Color)GetValue(ColorProperty); }
            set { SetValue(ColorProperty, value); }
        }

        /// <summary>
        /// The default is transparent black, with all four channels at 0. The decorator raises each
        /// channel to the power 2.2 before tinting with it.
        /// </summary>
        private static void ColorPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            var behavior = sender as SiCDropShadowBehavior;
            if (behavior != null && args.NewValue != null)
            {
                var newValue = (Color)args.NewValue;
                behavior.SetDecoratorProperty(SiCDropShadowDecorator.ColorProperty, newValue);
            }
        }

        /// <summary>
        ///     DependencyProperty für <see cref="Opacity" />.
        /// </summary>
        public static readonly DependencyProperty OpacityProperty =
            DependencyProperty.Register("Opacity", typeof(double), typeof(SiCDropShadowBehavior),
                new FrameworkPropertyMetadata((double)1, OpacityPropertyChanged));

        /// <summary>
        ///     Die Opacity des Effekts.
        /// </summary>
        [Browsable(true)]
        [Description("Opacity des Effekts")]
        public double Opacity
        {
            get { return (double)GetValue(OpacityProperty); }
            set { SetValue(OpacityProperty, value); }
        }

        /// <summary>
        /// Forwarded to the decorator's EffectOpacityProperty, not to its Opacity; the default here
        /// is 1.
        /// </summary>
        private static void OpacityPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            var behavior = sender as SiCDropShadowBehavior;
            if (behavior != null && args.NewValue != null)
            {
                var newValue = (double)args.NewValue;
                behavior.SetDecoratorProperty(DradeZoDecoratorBase.EffectOpacityProperty, newValue);
            }
        }

        /// <summary>
        /// Wert, mit dem die Farbwerte der Ausgabepixel multipliziert werden.
        /// </summary>
        public static readonly DependencyProperty ColorScalingFactorProperty =
            DependencyProperty.Register("ColorScalingFactor", typeof(double), typeof(SiCDropShadowBehavior),
                new FrameworkPropertyMetadata((double)1, ColorScalingFactorPropertyChanged));

        /// <summary>
        /// Wert, mit dem die Farbwerte der Ausgabepixel multipliziert werden.
        /// </summary>
        [Browsable(true)]
        [Category("Evvovik")]
        [Description("Wert, mit dem die Farbwerte der Pixel des Ausgabebildes multipliziert werden.")]
        public double ColorScalingFactor
        {
            get { return (double)GetValue(ColorScalingFactorProperty); }
            set { SetValue(ColorScalingFactorProperty, value); }
        }

        /// <summary>
        /// Forwarded to the decorator, where it multiplies the alpha and tinted color bytes of the
        /// shadow image, clamped at 255.
        /// </summary>
        private static void ColorScalingFactorPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            var behavior = sender as SiCDropShadowBehavior;
            if (behavior != null && args.NewValue != null)
            {
                var newValue = (double)args.NewValue;
                behavior.SetDecoratorProperty(SiCDropShadowDecorator.ColorScalingFactorProperty, newValue);
            }
        }

        #region Construction and Disposal

        /// <summary>
        ///     Constructor
        /// </summary>
        public SiCDropShadowBehavior()
        {
            // The decorator exists from construction on, so SetDecoratorProperty can already
            // forward values that are set before the behavior is attached.
            _myDecorator = new SiCDropShadowDecorator();
        }

        #endregion
    }
}
