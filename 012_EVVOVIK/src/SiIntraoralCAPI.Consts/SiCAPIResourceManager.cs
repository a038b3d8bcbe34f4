/*
 * Process-wide singleton that converts images between WPF bitmap sources and GDI bitmap handles
 * and keeps a shared ResourceDictionary. CreateBitmapSource wraps a GDI handle in a frozen
 * BitmapSource. CreateDHBITMAP goes the other way: it brings a BitmapImage to premultiplied 32-bit
 * pixels and produces a new GDI bitmap from them. The single instance is built by the static
 * initializer and reached through Instance.
 */
using System;
using System.Drawing.Imaging;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Runtime.ExceptionServices;

namespace VelleVan
{
    /// <summary>
    /// This singleton handles resources in the application
    /// </summary>
    public sealed class SiCAPIResourceManager : IDisposable
    {
        private static readonly SiCAPIResourceManager instance = new SiCAPIResourceManager();
        protected bool m_bInited;
        protected ResourceDictionary m_dictRes;

        private SiCAPIResourceManager()
        {
            m_bInited = false;
            m_dictRes = new ResourceDictionary();
        }

        /// <summary>
        /// Accessor to instance
        /// </summary>
        public static SiCAPIResourceManager Instance
        {
            get { return instance; }
        }
        // ***********************************************************
        // Public Interface
        //

        [HandleProcessCorruptedStateExceptions]
        protected void Dispose(bool disposing)
        {
            InternalDispose();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private void InternalDispose()
        {
        }

        /// <summary>
        /// check if the Resource is initiated
        /// </summary>
        /// <returns>
        /// true: if it is initiated, otherwise: false
        /// </returns>
        public bool IsInited()
        {
            return m_bInited;
        }

        /// <summary>
        /// Creates a frozen WPF bitmap source from a bitmap handle
        /// </summary>
        public BitmapSource CreateBitmapSource(IntPtr hBmpPtr)
        {
            BitmapSource img = null;
            Int32Rect emptyFrame = Int32Rect.Empty;
            // Int32Rect.Empty takes the whole bitmap and IntPtr.Zero means no palette; the passed
            // handle stays owned by the caller, who remains responsible for deleting it.
            img = Imaging.CreateBitmapSourceFromHBitmap(hBmpPtr, IntPtr.Zero, emptyFrame, System.Windows.Media.Imaging.BitmapSizeOptions.FromEmptyOptions());

            // try to freeze the bitmap source
            if (null != img)
            {
                if (img.IsFrozen == false)
                {
                    // A frozen source is read-only and may be shared across threads; when it
                    // cannot be frozen in place, GetCurrentValueAsFrozen returns a frozen copy,
                    // which replaces img.
                    if (img.CanFreeze)
                    {
                        img.Freeze();
                    }
                    else
                    {
                        // try workaroud for clone / freeze problem
                        img = (BitmapSource)img.GetCurrentValueAsFrozen();
                    }
                }
            }
            return img;
        }

        public ResourceDictionary GetResourceDictionary()
        {
            // Returns the same dictionary object on every call, so changes made through one caller
            // are seen by all.
            return m_dictRes;
        }

        /// <summary>
        /// Returns a new GDI bitmap handle that the caller owns and must release with DeleteObject,
        /// or a null pointer when img is null.
        /// </summary>
        protected unsafe HBITMAP__* CreateDHBITMAP(System.Windows.Media.Imaging.BitmapImage img)
        {
            if (img == null)
            {
                return (HBITMAP__*)0;
            }
            if (img.CanFreeze)
            {
                img.Freeze();
            }
            WriteableBitmap wBitmap = null;
            try
            {
                // Format32bppPArgb below reads memory as premultiplied BGRA, the same layout as
                // Pbgra32, so other formats are converted first and a Pbgra32 image is used as is.
                if (img.Format != System.Windows.Media.PixelFormats.Pbgra32)
                {
                    System.Windows.Media.PixelFormat format = System.Windows.Media.PixelFormats.Pbgra32;
                    FormatConvertedBitmap convBitmap = new FormatConvertedBitmap();
                    convBitmap.BeginInit();
                    convBitmap.Source = img;
                    convBitmap.DestinationFormat = format;
                    convBitmap.EndInit();
                    wBitmap = new WriteableBitmap(convBitmap);
                }
                else
                {
                    wBitmap = new WriteableBitmap(img);
                }
                // Locking keeps the back buffer at a fixed address while the System.Drawing bitmap
                // wraps it without copying; for a 100-pixel-wide image each row spans at least 400
                // bytes, and the stride passes that on.
                wBitmap.Lock();
                int width = wBitmap.PixelWidth;
                int height = wBitmap.PixelHeight;
                int stride = wBitmap.BackBufferStride;
                IntPtr ptr = wBitmap.BackBuffer;
                using (var bitmap1 = new System.Drawing.Bitmap(width, height, stride, System.Drawing.Imaging.PixelFormat.Format32bppPArgb, ptr))
                {
                    HBITMAP__* hBitmap = (HBITMAP__*)0;
                    System.Drawing.Color background = System.Drawing.Color.Transparent;
                    // GetHbitmap copies the pixels into a new GDI bitmap, so the handle stays
                    // valid after the wrapper is disposed and the buffer unlocked.
                    IntPtr ptrHBitmap = bitmap1.GetHbitmap(background);
                    hBitmap = (HBITMAP__*)ptrHBitmap.ToPointer();
                    return hBitmap;
                }

            }
            finally
            {
                // Runs after the return value is computed and releases the lock on every path,
                // including when conversion throws.
                if (wBitmap != null)
                {
                    wBitmap.Unlock();
                }
            }
        }


    }
}
