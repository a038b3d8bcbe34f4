/*
 * Draws a tinted, blurred and offset copy of its child as a drop shadow. Its overrides supply the
 * base class with the rendered bitmap (RenderToImage), the effect (GetEffectToApply), the extra
 * margin and the offset transform. RenderToImage replaces each visible pixel's color with the
 * shadow color weighted by that pixel's alpha. The effect is a frozen BlurEffect, and the
 * transform shifts by ShadowDepth along Direction. The property callbacks choose how much work a
 * change needs: color and scaling changes recolor the cached image where possible, offset changes
 * only call RefreshPosition, and radius changes rebuild the blur and call RefreshDecoration.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Effects;
using System.Windows.Media.Imaging;

namespace PritaTia.Behavior
{
    /// <summary>
    ///     Der Decorator für die <see cref="SiCDropShadowBehavior" />
    /// </summary>
    public class SiCDropShadowDecorator : DradeZoDecoratorBase
    {
        /// <summary>
        ///     The DependencyProperty for <see cref="BlurRadius" />.
        /// </summary>
        public static readonly DependencyProperty BlurRadiusProperty =
            DependencyProperty.Register("BlurRadius", typeof(double), typeof(SiCDropShadowDecorator),
                new FrameworkPropertyMetadata((double)5, BlurRadiusPropertyChanged));

        private BlurEffect _blurEffect;

        private double _lastRadius;

        /// <summary>
        ///     BlurRadius defines the radius of the shadow blur which stands for the roughness of the shadow.
        /// </summary>
        [Browsable(true)]
        [Category("Evvovik")]
        [Description("Radius für die Weichzeichnung des Schattens.")]
        public double BlurRadius
        {
            get { return (double)GetValue(BlurRadiusProperty); }
            set { SetValue(BlurRadiusProperty, value); }
        }

        /// <summary>
        /// Rebuilds the blur only when the radius moves by more than 0.5 from the last applied
        /// value. For example, going from 5 to 5.3 is ignored, while 5 to 6 applies. A frozen
        /// BlurEffect can't be changed, so it is cloned, updated and frozen again before
        /// RefreshDecoration.
        /// </summary>
        private static void BlurRadiusPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            var decorator = sender as SiCDropShadowDecorator;
            if (decorator != null && args.NewValue != null)
            {
                var newValue = (double)args.NewValue;

                if (Math.Abs(decorator._lastRadius - newValue) > 0.5)
                {
                    // Clone gives an unfrozen copy that can take the new Radius.
                    if (decorator._blurEffect.IsFrozen)
                    {
                        decorator._blurEffect = decorator._blurEffect.Clone();
                    }

                    decorator._blurEffect.Radius = newValue;

                    if (decorator._blurEffect.CanFreeze)
                    {
                        decorator._blurEffect.Freeze();
                    }

                    decorator.RefreshDecoration();

                    // _lastRadius is updated only when a change was applied, so small steps add
                    // up. For example, 5 to 5.3 to 5.6 applies at 5.6, which is 0.6 away from 5.
                    decorator._lastRadius = newValue;
                }
            }
        }

        /// <summary>
        ///     The DependencyProperty for <see cref="Direction" />.
        /// </summary>
        public static readonly DependencyProperty DirectionProperty =
            DependencyProperty.Register("Direction", typeof(double), typeof(SiCDropShadowDecorator),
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
        /// An offset-only change: RefreshPosition is called instead of RefreshDecoration.
        /// </summary>
        private static void DirectionPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            var decorator = sender as SiCDropShadowDecorator;
            if (decorator != null && args.NewValue != null)
            {
                decorator.RefreshPosition();
            }
        }

        /// <summary>
        ///     The DependencyProperty for <see cref="ShadowDepth" />.
        /// </summary>
        public static readonly DependencyProperty ShadowDepthProperty =
            DependencyProperty.Register("ShadowDepth", typeof(double), typeof(SiCDropShadowDecorator),
                new FrameworkPropertyMetadata((double)0, ShadowDepthPropertyChanged));

        /// <summary>
        ///     Die Tiefe des Schattens.
        /// </summary>
        [Browsable(true)]
        [Category("Evvovik")]
        [Description("Die 'Tiefe' des Schattens")]
        public double ShadowDepth
        {
            get { return (double)GetValue(ShadowDepthProperty); }
            set { SetValue(ShadowDepthProperty, value); }
        }

        private static void ShadowDepthPropertyChanged(DependencyObject sender,
            DependencyPropertyChangedEventArgs args)
        {
            var decorator = sender as SiCDropShadowDecorator;
            if (decorator != null && args.NewValue != null)
            {
                // Like Direction, the depth only feeds GetRenderTransform, so only the position is
                // refreshed.
                decorator.RefreshPosition();
            }
        }

        /// <summary>
        /// The DependencyProperty for <see cref="Color"/>.
        /// </summary>
        public static readonly DependencyProperty ColorProperty =
            DependencyProperty.Register("Color", typeof(Color), typeof(SiCDropShadowDecorator),
                new FrameworkPropertyMetadata(Color.FromArgb(0, 0, 0, 0), ColorPropertyChanged));

        /// <summary>
        /// The color of the effect.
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
        /// With ColorScalingFactor at 1, Colorize leaves alpha unchanged and rebuilds RGB from
        /// alpha alone. Recoloring the cached image therefore gives the same result as a new
        /// render. With any other factor, alpha has already been scaled, so the child is rendered
        /// again instead. The new color is first raised per channel to the power 2.2, as in
        /// RenderToImage.
        /// </summary>
        private static void ColorPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            var decorator = sender as SiCDropShadowDecorator;
            if (decorator != null && args.NewValue != null)
            {
                var newValue = (Color)args.NewValue;

                if (decorator.image != null && decorator.ColorScalingFactor == 1.0)
                {
                    decorator.image = Colorize(decorator.image, SquareColorValues(newValue), 
                        decorator.ColorScalingFactor);
                }
                else
                {
                    decorator.RefreshDecoration();
                }
            }
        }

        /// <summary>
        /// ColorScalingFactor stellt einen Faktor dar, mit dem die Farbwerte der Pixel multipliziert werden.
        /// </summary>
        public static readonly DependencyProperty ColorScalingFactorProperty =
            DependencyProperty.Register("ColorScalingFactor", typeof(double), typeof(SiCDropShadowDecorator),
                new FrameworkPropertyMetadata((double)1, ColorScalingFactorPropertyChanged));

        /// <summary>
        /// Wert, mit dem die Farbwerte der Ausgabepixel multipliziert werden.
        /// </summary>
        [Browsable(true)]
        [Category("Evvovik")]
        [Description("Wert, mit dem die Farbwerte der Ausgabepixel multipliziert werden.")]
        public double ColorScalingFactor
        {
            get { return (double)GetValue(ColorScalingFactorProperty); }
            set { SetValue(ColorScalingFactorProperty, value); }
        }

        /// <summary>
        /// Recolors the cached image with the new factor only when the old factor was 1, because
        /// only then are its alpha values still unscaled. For example, going from 1 to 2 doubles
        /// the cached alpha. Going from 2 to 3 on the cached image would compound to 6, so that
        /// case re-renders.
        /// </summary>
        private static void ColorScalingFactorPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            var decorator = sender as SiCDropShadowDecorator;
            if (decorator != null && args.NewValue != null)
            {
                var newValue = (double) args.NewValue;

                if ((double) args.OldValue == 1.0)
                    decorator.image = Colorize(decorator.image, SquareColorValues(decorator.Color), newValue);
                else
                    decorator.RefreshDecoration();
            }
        }

        /// <summary>
        ///     The DependencyProperty for <see cref="ShadowEffect" />.
        /// </summary>
        public static readonly DependencyProperty ShadowEffectProperty =
            DependencyProperty.Register("ShadowEffect", typeof(DropShadowEffect), typeof(SiCDropShadowDecorator),
                new FrameworkPropertyMetadata(null, ShadowEffectPropertyChanged));

        /// <summary>
        /// Die Eigenschaften dieses Effekts werden direkt in den Decorator übernommen.
        /// </summary>
        [Browsable(true)]
        [Category("Evvovik")]
        [Description("Die Eigenschaften dieses Effekts werden vom Decorator übernommen.")]
        public DropShadowEffect ShadowEffect
        {
            get { return (DropShadowEffect)GetValue(ShadowEffectProperty); }
            set { SetValue(ShadowEffectProperty, value); }
        }

        /// <summary>
        /// Freezes the incoming effect if it can, then copies Color, ShadowDepth, Direction,
        /// BlurRadius and Opacity via SetCurrentValue, with Opacity going to EffectOpacityProperty.
        /// Each copy runs the matching callback above. A null effect sets EffectOpacity to 0 and
        /// keeps the other values.
        /// </summary>
        private static void ShadowEffectPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            var decorator = sender as SiCDropShadowDecorator;
            var newEffect = (DropShadowEffect)args.NewValue;

            if (decorator != null)
            {
                if (newEffect != null)
                {
                    if (newEffect.CanFreeze)
                        newEffect.Freeze();

                    decorator.SetCurrentValue(ColorProperty, newEffect.Color);
                    decorator.SetCurrentValue(ShadowDepthProperty, newEffect.ShadowDepth);
                    decorator.SetCurrentValue(DirectionProperty, newEffect.Direction);
                    decorator.SetCurrentValue(BlurRadiusProperty, newEffect.BlurRadius);
                    decorator.SetCurrentValue(EffectOpacityProperty, newEffect.Opacity);
                }
                else
                {
                    decorator.SetCurrentValue(EffectOpacityProperty, (double)0);
                }
            }
        }

        #region Construction and Disposal

        /// <summary>
        ///     Constructor
        /// </summary>
        public SiCDropShadowDecorator()
        {
            // MaxValue makes the first BlurRadius change differ by more than 0.5, so that change
            // is always applied.
            _lastRadius = double.MaxValue;

            // The blur starts frozen; later changes go through the clone-and-refreeze steps in
            // BlurRadiusPropertyChanged.
            _blurEffect = new BlurEffect();
            if (_blurEffect.CanFreeze)
                _blurEffect.Freeze();
        }

        #endregion

        #region Eigentliche Effektberechnung

        /// <summary>
        ///     Gets the used effect.
        /// </summary>
        /// <returns>
        ///     The effect to apply.
        /// </returns>
        protected override Effect GetEffectToApply()
        {
            return _blurEffect;
        }

        /// <summary>
        ///     Gets the margin that is needed on the adorner in reference to the child object.
        /// </summary>
        /// <returns>The extra margin.</returns>
        protected override double GetExtraMargin()
        {
            // Room equal to BlurRadius is requested around the child, where the blur can spread;
            // at the default this is 5.
            return BlurRadius;
        }

        /// <summary>
        ///     Override the origin transform with a shadow translation.
        /// </summary>
        /// <remarks>Also applied on mouse transform, so mouse events are relayed to the original position of the child object.</remarks>
        /// <returns>
        ///     A transform with the specified Direction and ShadowDepth as translation.
        /// </returns>
        protected override TranslateTransform GetRenderTransform()
        {
            // Converts Direction from degrees to radians. y is negated because screen y grows
            // downward, so 90° points up. For example, Direction 45 with ShadowDepth 10 gives
            // about (7.07, -7.07), up and to the right, while Direction 0 gives (10, 0).
            var angleRad = (Math.PI / 180.0) * Direction;
            return new TranslateTransform(ShadowDepth * Math.Cos(angleRad),
                -ShadowDepth * Math.Sin(angleRad));
        }

        /// <summary>
        ///     Render the input image with the applied effect to a bitmap.
        /// </summary>
        /// <param name="SourceElement">Das Quellelement.</param>
        /// <returns>The rendered bitmap.</returns>
        protected override BitmapSource RenderToImage(FrameworkElement SourceElement)
        {
            // Each render is tinted with the current color, raised to the power 2.2 per channel,
            // and the current scaling factor.
            return Colorize(base.RenderToImage(SourceElement), SquareColorValues(Color), ColorScalingFactor);
        }

        /// <summary>
        /// Scales one channel and clamps at 255; the cast truncates. For example, 100.39 × 2 =
        /// 200.78 gives 200, and 128 × 2 = 256 gives 255.
        /// </summary>
        private static byte ColorValueMultiplied(float value, float factor)
        {
            float fColorValue = value * factor;

            if (fColorValue > 255.0f)
                fColorValue = 255.0f;

            return (byte)fColorValue;
        }

        /// <summary>
        /// Maps a byte through (v/255)^2.2 × 255 and truncates the result. 0 and 255 stay the same,
        /// while 128 becomes about 55.98 and so 55.
        /// </summary>
        private static byte ColorValueSquared(byte value)
        {
            float fColorValue = (float) Math.Pow(value/ 255.0f, 2.2f) * 255.0f;

            if (fColorValue > 255.0f)
                fColorValue = 255.0f;

            return (byte) fColorValue;
        }

        /// <summary>
        /// Applies ColorValueSquared to all four channels, alpha included, but Colorize reads only
        /// R, G and B of the result.
        /// </summary>
        private static Color SquareColorValues(Color inColor)
        {
            return Color.FromArgb(
                ColorValueSquared(inColor.A),
                ColorValueSquared(inColor.R),
                ColorValueSquared(inColor.G),
                ColorValueSquared(inColor.B));
        }

        /// <summary>
        /// Stellt ein neues manipuliertes Bild zur Verfügung.
        /// </summary>
        /// <param name="source">Das Ausgangsbild.</param>
        /// <param name="newColor">Die neue Farbe.</param>
        /// <param name="colorScalingFactor">Color Scaling</param>
        /// <returns>Ein neues Bild.</returns>
        private static BitmapSource Colorize(BitmapSource source, Color newColor, double colorScalingFactor)
        {
            // Returns null for a null source. An unfrozen WriteableBitmap is edited in place; any
            // other source is copied into a new WriteableBitmap.
            WriteableBitmap wBitmap = null;
            if (source != null)
            {
                if (source is WriteableBitmap && !source.IsFrozen)
                    wBitmap = source as WriteableBitmap;
                else
                    wBitmap = new WriteableBitmap(source);

                // Bytes per pixel round up from bits, so 32 bits gives 4. The loops read offsets i
                // to i+3 as blue, green, red and alpha, which requires 4 bytes per pixel in that
                // order. The stride is width × bytes per pixel, so 100 pixels wide gives 400
                // bytes.
                int nBytesPerPixel = (source.Format.BitsPerPixel + 7) / 8;
                int nStride = source.PixelWidth * nBytesPerPixel;

                var rawData = new byte[source.PixelHeight * nStride];
                source.CopyPixels(rawData, nStride, 0); 
            
                var fColorFactor = (float)colorScalingFactor;
                int nDataLen = source.PixelHeight*nStride;


                // With a factor other than 1, alpha and each tinted channel are multiplied and
                // clamped. For example, with color R 200, pixel alpha 128 and factor 2, alpha
                // becomes 255 and R becomes 200 × 128/255 × 2 ≈ 200.78, which truncates to 200.
                if (colorScalingFactor != 1.0)
                {
                    for (int i = 0; i < nDataLen; i += nBytesPerPixel)
                    {
                        float fAlphaFactor = rawData[i + 3] / 255.0f;
                        // Fully transparent pixels (alpha 0) are skipped and keep their bytes.
                        if (fAlphaFactor > 0.0f)
                        {
                            rawData[i + 3] = ColorValueMultiplied(rawData[i + 3], fColorFactor);
                            rawData[i + 2] = ColorValueMultiplied(newColor.R * fAlphaFactor, fColorFactor);
                            rawData[i + 1] = ColorValueMultiplied(newColor.G * fAlphaFactor, fColorFactor);
                            rawData[i] = ColorValueMultiplied(newColor.B * fAlphaFactor, fColorFactor);
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < nDataLen; i += nBytesPerPixel)
                    {
                        float fAlphaFactor = rawData[i + 3] / 255.0f;
                        if (fAlphaFactor > 0.0f)
                        {
                            // Hier wird der alpha-Wert nicht geändert!!!!
                            rawData[i + 3] = rawData[i + 3];
                            // RGB becomes the shadow color scaled by the pixel's alpha, so R 200
                            // at alpha 128 gives 100. The pixel's own color is discarded; only its
                            // alpha shape remains.
                            rawData[i + 2] = (byte) (newColor.R*fAlphaFactor);
                            rawData[i + 1] = (byte) (newColor.G*fAlphaFactor);
                            rawData[i] = (byte) (newColor.B*fAlphaFactor);
                        }
                    }
                }

                // The whole modified buffer is written back with the same stride that was used to
                // read it.
                wBitmap.WritePixels(new Int32Rect(0, 0, source.PixelWidth, source.PixelHeight), rawData, nStride, 0);

                // The result is frozen, so a later Colorize on it takes the copy branch rather
                // than editing it in place.
                if (wBitmap.CanFreeze)
                    wBitmap.Freeze();
            }
           
            return wBitmap;
        }
    }
    #endregion
}
