using System;
using System.Linq;
using System.Windows.Media.Imaging;

namespace ElleTorSysResources
{
    /// <summary>
    /// This class is a wrapper for the localized resource dictionaries,
    /// namely ElleTorSysResources and ElleTorSysCoreResources
    /// </summary>
    public static class ElleTorSysResourcesWrapper
    {
        #region statics
        private static ElleTorSysResources  _commonSysResources;
        private static ElleTorSysCoreResources  _commonSysCoreResources;

        /// <summary>
        /// Runs once, before the first use of either lookup, so both dictionaries are built a
        /// single time and shared by all callers.
        /// </summary>
        static ElleTorSysResourcesWrapper()
        {
            _commonSysResources = new ElleTorSysResources();
            _commonSysCoreResources = new ElleTorSysCoreResources();
        }
        #endregion

        #region public static methods

        /// <summary>
        /// Retrieves a localized string from the available string resources (ElleTorSysResources and ElleTorSysCoreResources).
        /// 
        /// NOTES ABOUT USING THIS METHOD:
        /// 
        /// This function retrieves a localized string (which is often the error message for an error code) by a key.
        /// This JUST retrieves a localized string from the dictionaries in the resx files; it is MUCH LESS PRECISE OR PREFERABLE 
        /// than making the call to OutputMessageBox() with an enum value (which will be found by unique key in the dictionary).
        /// 
        /// The motivation of this function is if a developer mistakenly uses an error code integer instead of the enum value to throw errors.  
        /// Then, their code will still run somewhat gracefully if they accidentally made a call to GetStringResource(), instead of the desired call to
        /// OutputMessageBox().  It provides a quick and dirty fallback solution.  This method will extract the error message defined in the resx file for 
        /// that code and return it, rather than using the expection message from the code bypassing the OutputMessageBox() method (which must always be avoided).
        ///                     
        /// </summary>
        /// <param name="key">the unique resource key which values were created by serializing the enumerators hopefully</param>
        /// <returns>the found localized string -or- empty string if resource not found</returns>
        public static string GetStringResource(string key)
        {
            string resource = string.Empty;

            // Null, empty or whitespace keys skip both dictionaries and return the empty string.
            if (!string.IsNullOrWhiteSpace(key))
            {
                // The first dictionary is searched first, so a key present in both always resolves
                // from it; the core dictionary only answers keys the first one lacks.
                if (_commonSysResources.Contains(key))
                {
                    // If the key exists but holds something other than a string, 'as' yields null
                    // instead of the empty string, and the core dictionary is not tried.
                    resource = _commonSysResources[key] as string;
                }
                else if (_commonSysCoreResources.Contains(key))
                {
                    resource = _commonSysCoreResources[key] as string;
                }
            }
            return resource;
        }

        /// <summary>
        /// Retrieves a bitmap from the available resources (ElleTorSysResources and ElleTorSysCoreResources).
        /// </summary>
        /// <param name="key">the unique resource key</param>
        /// <returns>the found bitmap -or- null if resource not found</returns>
        public static BitmapImage GetBitmapResource(string key)
        {
            BitmapImage result = null;

            // Same search order and blank-key rule as GetStringResource; a key that exists with a
            // non-bitmap value returns null.
            if (!string.IsNullOrWhiteSpace(key))
            {
                if (_commonSysResources.Contains(key))
                {
                    result = _commonSysResources[key] as BitmapImage;
                }
                else if (_commonSysCoreResources.Contains(key))
                {
                    result = _commonSysCoreResources[key] as BitmapImage;
                }
            }
            return result;
        }
        #endregion
    }
}
