/*
 * Produces a desaturated bitmap of the decorated child and lets the base decorator use it in place
 * of the live child. RenderToImage makes the child opaque, captures it through the base
 * implementation and passes the bitmap to Desaturate, then sets the child's opacity to 0. At
 * SaturationFactor 1 or above it returns null and leaves the child visible. SaturationFactor runs
 * from 0 (gray) to 1 (original color), and each change marks the decoration dirty and asks the
 * base to refresh it.
 */
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace PritaTia.Behavior
{
    /// <summary>
    /// Decorator that renders a desaturated version of its child
    /// </summary>
    public class SiCGrayScaleDecorator : DradeZoDecoratorBase
    {
        #region SaturationFactor : double - defines the saturation factor for desatrated effects

        public static readonly DependencyProperty SaturationFactorProperty =
            DependencyProperty.Register("SaturationFactor", typeof(double), typeof(SiCGrayScaleDecorator),
                                        new FrameworkPropertyMetadata(0.0, SaturationFactorPropertyChanged, SaturationFactorCoerceValue));

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("Evvovik")]
        [System.ComponentModel.Description("MyDescription")]
        public double SaturationFactor
        {
            get { return (double)GetValue(SaturationFactorProperty); }
            set { SetValue(SaturationFactorProperty, value); }
        }

        private static void SaturationFactorPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            SiCGrayScaleDecorator senderEffect = sender as SiCGrayScaleDecorator;

            if (senderEffect != null && args.NewValue != null)
            {
                senderEffect.IsDecorationDirty = true;
                senderEffect.RefreshDecoration();
            }
        }

        /// <summary>
        /// Values outside 0 to 1 are replaced by the current value, so setting 1.5 after 0.4 keeps
        /// 0.4.
        /// </summary>
        private static object SaturationFactorCoerceValue(DependencyObject sender, object baseValue)
        {

            double result = (double)baseValue;
            SiCGrayScaleDecorator sid = sender as SiCGrayScaleDecorator;
            if (result < 0.0 || result > 1.0)
            {
                result = sid.SaturationFactor;
            }
            return result;

        }


        #endregion


        #region Public Members

        public SiCGrayScaleDecorator()
            : base()
        {

        }

        #region desaturate an image source

        /// <summary>
        /// Reuses the source when it is an unfrozen WriteableBitmap and writes into it in place.
        /// Otherwise it works on a writable copy.
        /// </summary>
        private static BitmapSource Desaturate(BitmapSource source, double factor)
        {
            WriteableBitmap result = null;

            if (source != null)
            {
                if ((source is WriteableBitmap) && !source.IsFrozen)
                {
                    result = source as WriteableBitmap;
                }
                else
                {
                    result = new WriteableBitmap(source);
                }

                // Rounds bits up to whole bytes: 32 bits gives 4 bytes per pixel, so a
                // 100-pixel-wide image has a stride of 400 bytes.
                int bytesPerPixel = (source.Format.BitsPerPixel + 7) / 8;
                int stride = source.PixelWidth * bytesPerPixel;
                byte[] pixels = new byte[source.PixelHeight * stride];
                source.CopyPixels(pixels, stride, 0);

                int maxsize = source.PixelHeight * stride;

                // Each pixel's bytes are read as blue, green, red, alpha, and fully transparent
                // pixels are left unchanged.
                for (int i = 0; i < maxsize; i += bytesPerPixel)
                {
                    if (pixels[i + 3] > 0)          // A
                    {
                        // Each channel moves toward the weighted gray value by the factor. For
                        // R=200, G=100, B=50 the mean is 124.5; at factor 0.5, red becomes
                        // (200-124.5)*0.5+124.5 = 162.25, stored as 162. At factor 0, all three
                        // channels become 124.
                        float mean = (float)(pixels[i + 2] * 0.30 + pixels[i + 1] * 0.59 + pixels[i] * 0.11);
                        pixels[i + 2] = (byte)(((pixels[i + 2] - mean) * factor) + mean);       // R
                        pixels[i + 1] = (byte)(((pixels[i + 1] - mean) * factor) + mean);       // G
                        pixels[i] = (byte)(((pixels[i] - mean) * factor) + mean);               // B
                    }
                }

                result.WritePixels(new Int32Rect(0, 0, source.PixelWidth, source.PixelHeight), pixels, stride, 0);

                // Freezing makes the bitmap unchangeable, so it can be shared and no longer tracks
                // changes.
                if (result.CanFreeze)
                {
                    result.Freeze();
                }
            }

            return result;
        }

        #endregion

        #endregion

        #region Protected Members

        /// <summary>
        /// Render an image, containing a desaturated version of the SourceElement
        /// </summary>
        /// <param name="SourceElement">The element from that the Image is rendered</param>
        /// <returns>The rendered image created from the SourceElement</returns>
        protected override BitmapSource RenderToImage(FrameworkElement SourceElement)
        {
            BitmapSource result = null;

            if (Child != null)
            {
                // The child is made opaque for the capture and hidden afterwards, leaving the
                // desaturated image as the visible output.
                if (SaturationFactor < 1.0)
                {
                    Child.Opacity = 1.0;

                    result = Desaturate(base.RenderToImage(SourceElement), SaturationFactor);

                    Child.Opacity = 0.0;
                }
                else
                {
                    image = null;
                    Child.Opacity = 1.0;
                }
            }

            return result;
        }

        /// <summary>
        /// These overrides give the base neutral values: no translation, no extra margin and no
        /// Effect on top of the image.
        /// </summary>
        protected override TranslateTransform GetRenderTransform()
        {
            return new TranslateTransform();
        }

        protected override double GetExtraMargin()
        {
            return 0;
        }

        protected override System.Windows.Media.Effects.Effect GetEffectToApply()
        {
            return null;
        }
        #endregion
    }
}
