/*
 * Reads and writes portal settings as registry values under a fixed base path, in either the
 * machine hive or the current-user hive. Each public Get/Set method maps the scope to a hive,
 * opens the key at basePath plus the caller's path, reads or writes one value and closes the key
 * again. Reads fall back to the given default when the key is missing, and writes create missing
 * keys. Booleans are stored as DWord 1 or 0, and registry errors are shown in a message box
 * instead of being thrown.
 */
using System;
using Microsoft.Win32;
using System.Linq;

using System.Windows;

namespace ElleTorPortalController
{
    public static class SiCPortalRegistryHelper
    {
        #region Types
        public enum SiERegistryScope
        {
            System,
            User
        }

        #endregion Types

        #region Member
        /// <summary>
        /// Callers' paths are appended directly, so each needs its own leading '/'. For example,
        /// "/Settings" becomes basePath + "/Settings", and an empty path addresses the base key
        /// itself.
        /// </summary>
        public static string basePath = @"Software/Evvovik/ElleTorPortal";
        #endregion Member

        #region getConfig and set Config Methods
        public static int GetConfigInt(SiERegistryScope scope, string path, string name, int defaultValue)
        {
            // The key is opened read-only and is never created, so a missing key returns
            // defaultValue without writing anything.
            RegistryKey key = GetKey(ConvertScopeToRegistryKey(scope), basePath + path, false);
            if (key != null)
            {
                // Under an existing key, rk.GetValue returns defaultValue when the value name is
                // absent.
                int res = (int)GetValue(key, name, defaultValue);
                key.Close();
                return res;
            }
            else
                return defaultValue;
        }

        public static void SetConfigInt(SiERegistryScope scope, string path, string name, int value)
        {
            // The key is opened writable with creation enabled, so any missing keys along the path
            // are created before the DWord is written.
            RegistryKey key = GetKey(ConvertScopeToRegistryKey(scope), basePath + path, true, true);
            if (key != null)
            {
                SetValue(key, name, value, RegistryValueKind.DWord);
                key.Close();
            }
        }

        public static string GetConfigString(SiERegistryScope scope, string path, string name, string defaultValue)
        {
            RegistryKey key = GetKey(ConvertScopeToRegistryKey(scope), basePath + path, false);
            if (key != null)
            {
                string res = (string)GetValue(key, name, defaultValue);
                key.Close();
                return res;
            }
            else
                return defaultValue;
        }

        public static void SetConfigString(SiERegistryScope scope, string path, string name, string value)
        {
            RegistryKey key = GetKey(ConvertScopeToRegistryKey(scope), basePath + path, true, true);
            if (key != null)
            {
                SetValue(key, name, value, RegistryValueKind.String);
                key.Close();
            }
        }

        public static bool GetConfigBool(SiERegistryScope scope, string path, string name, bool defaultValue)
        {
            // Only a stored 1 reads back as true; any other number, such as 2 or -1, reads as
            // false. A missing value falls back to the default, mapped to 1 or 0.
            int defaultValueAsInt = (defaultValue == true ? 1 : 0);
            int valueAsInt = GetConfigInt(scope, path, name, defaultValueAsInt);
            return valueAsInt == 1 ? true : false;
        }

        public static void SetConfigBool(SiERegistryScope scope, string path, string name, bool value)
        {
            int valueAsInt = (value == true ? 1 : 0);
            SetConfigInt(scope, path, name, valueAsInt);
        }

        private static RegistryKey ConvertScopeToRegistryKey(SiERegistryScope scope)
        {
            switch (scope)
            {
                case SiERegistryScope.System:
                    return Registry.LocalMachine;
                case SiERegistryScope.User:
                    return Registry.CurrentUser;
                default:
                    // Any other enum value yields null instead of a hive.
                    return null;
            }
        }

        public static void DeleteConfigKey(string key)
        {
            // Works in the current-user hive at basePath. DeleteSubKeyTree removes the named child
            // key together with all its subkeys and values.
            RegistryKey keyConf = GetKey(Microsoft.Win32.Registry.CurrentUser, basePath, true);
            if (keyConf != null)
            {
                keyConf.DeleteSubKeyTree(key);
                keyConf.Close();
            }
        }
        #endregion getConfig and set Config Methods

        #region low level Registry Access
        private static object GetValue(RegistryKey rk, string name, object defaultValue, RegistryValueOptions options = RegistryValueOptions.None)
        {
            // A null key gives null, not the default. After an exception the failure is shown and
            // null is returned as well.
            if (rk == null)
                return null;
            object result = null;
            try
            {
                result = rk.GetValue(name, defaultValue, options);
            }
            catch (Exception)
            {
                showFailure("Registry: GetValue " + name + " failed.");
            }
            return result;
        }

        private static void SetValue(RegistryKey rk, string name, object value, RegistryValueKind valueKind)
        {
            if (rk == null)
                return;
            try
            {
                // Exceptions are caught and shown, so the public Set methods return normally even
                // when the write failed.
                rk.SetValue(name, value, valueKind);
            }
            catch(Exception)
            {
                showFailure("Registry: SetValue " + name + " failed.");
            }
        }

        // the message box is shown from its own method, so that GetValue and SetValue run where WPF is missing
        private static void showFailure(string text)
        {
            MessageBox.Show(text);
        }

        /// <summary>
        /// Find the regkey that streches a defined path
        /// </summary>
        private static RegistryKey GetKey(RegistryKey baseKey, string path, bool writeAccess, bool createIfNotExists = false)
        {
            // The whole path is tried in one call first. If that fails, the path is split at each
            // '/' and walked one segment at a time, each segment opened under the previous one.
            // For example, "A/B" opens A, then B inside A. With createIfNotExists, CreateKey
            // creates a missing segment; otherwise the first missing segment makes the result
            // null.
            RegistryKey key = baseKey.OpenSubKey(path, writeAccess);
            if (key != null)
                return key;
            var slashCutted = path.Split(new char[] { '/' });
            slashCutted.Concat(path.Split(new char[] { '\\' }));

            RegistryKey baseS = baseKey;
            foreach (var regPart in slashCutted)
            {
                key = baseS.OpenSubKey(regPart, writeAccess);
                if (key == null && createIfNotExists)
                {
                    key = CreateKey(baseS, regPart, writeAccess);
                }
                if (key == null)
                    return null;
                baseS = key;
            }
            return key;
        }

        private static RegistryKey CreateKey(RegistryKey baseKey, string path, bool writeAccess)
        {
            // Each segment is opened if it exists and created otherwise. With writeAccess, a new
            // key gets ReadWriteSubTree so further keys can be created below it. The deepest key
            // is returned.
            var slashCutted = path.Split(new char[] { '/' });
            slashCutted.Concat(path.Split(new char[] { '\\' }));

            RegistryKey baseS = baseKey;
            foreach (var regPart in slashCutted)
            {
                var key = baseS.OpenSubKey(regPart, writeAccess);
                if (key == null)
                    key = baseS.CreateSubKey(regPart, writeAccess ? RegistryKeyPermissionCheck.ReadWriteSubTree : RegistryKeyPermissionCheck.Default);
                if (key == null)
                    return null;
                baseS = key;
            }
            return baseS;
        }
        #endregion low level Registry Access
    }
}
