/*
 * Reads the screen's DPI once, on first use of the class, and keeps it as factors against 96 DPI
 * in SystemDpiFactors; the readonly value is not refreshed later.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;

namespace PritaTia.Behavior
{
    /// <summary>
    /// Helfer der Effekte: Skalierung der System-DPI gegenüber 96 DPI.
    /// </summary>
    internal static class DradeZosHelper
    {
        /// <summary>
        /// These are the GetDeviceCaps indexes for logical pixels per inch, horizontally and
        /// vertically.
        /// </summary>
        private const int LOGPIXELSX = 88;
        private const int LOGPIXELSY = 90;

        /// <summary>
        /// System-DPI / 96 in X und Y (1.0 bei 96 DPI).
        /// </summary>
        public static readonly Vector SystemDpiFactors = ReadSystemDpiFactors();

        private static Vector ReadSystemDpiFactors()
        {
            IntPtr screen = GetDC(IntPtr.Zero);
            try
            {
                // For example, at 144 DPI both factors are 144 / 96.0 = 1.5; dividing by 96.0
                // rather than 96 keeps the fraction.
                return new Vector(GetDeviceCaps(screen, LOGPIXELSX) / 96.0, GetDeviceCaps(screen, LOGPIXELSY) / 96.0);
            }
            finally
            {
                // The screen DC from GetDC(IntPtr.Zero) is released even when reading it throws.
                ReleaseDC(IntPtr.Zero, screen);
            }
        }

        [DllImport("user32.dll")]
        private static extern IntPtr GetDC(IntPtr hWnd);

        [DllImport("user32.dll")]
        private static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);

        [DllImport("gdi32.dll")]
        private static extern int GetDeviceCaps(IntPtr hdc, int index);
    }
}
