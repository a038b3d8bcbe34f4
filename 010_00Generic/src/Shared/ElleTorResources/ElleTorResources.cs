/*
 * Looks up strings and bitmap images by key in two resource sets, checking the general set first
 * and falling back to the core set. Both sets are created once, in the static constructor, and
 * shared by every lookup.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

namespace ElleTorResources
{
    public static class ElleTorResourcesWrapper
    {
        private static ElleTorResources _commonResources;
        private static ElleTorCoreResources _commonCoreResources;

        static ElleTorResourcesWrapper()
        {
            _commonResources = new ElleTorResources();
            _commonCoreResources = new ElleTorCoreResources();
        }

        /// <summary>
        /// A blank or unknown key gives an empty string, but a found key whose value is not a
        /// string gives null.
        /// </summary>
        public static string GetStringResource(string key)
        {
            string val = string.Empty;
            if (!string.IsNullOrWhiteSpace(key))
            {
                // A key found here hides the core set's entry, even if this value has the wrong
                // type.
                if (_commonResources.Contains(key))
                {
                    val = _commonResources[key] as string;
                }
                else if (_commonCoreResources.Contains(key))
                {
                    val = _commonCoreResources[key] as string;
                }
            }

            return val;
        }

        /// <summary>
        /// Returns null for a blank key, an unknown key, or a value that is not a BitmapImage.
        /// </summary>
        public static BitmapImage GetBitmapResource(string key)
        {
            BitmapImage img = null;

            if (!string.IsNullOrWhiteSpace(key))
            {
                if (_commonResources.Contains(key))
                {
                    img = _commonResources[key] as BitmapImage;
                }
                else if (_commonCoreResources.Contains(key))
                {
                    img = _commonCoreResources[key] as BitmapImage;
                }
            }

            return img;
        }
    }
}
