using System.Diagnostics;
using Microsoft.Win32;
using NLog;

namespace galralix.cadcam.setuplauncher
{
    /// <summary>
    /// the registry entries the launcher writes.
    /// </summary>
    internal static class RegistryService
    {
        private static readonly Logger logger = LogManager.GetLogger("RegistryService");

        /// <summary>HKLM: one subkey per installed prerequisites set (its GUID, upper case).</summary>
        internal const string PrerequisitesKey = @"SOFTWARE\galralix\cadcam\SetupLauncher\Prerequisites";

        /// <summary>HKCU: the launcher's own values.</summary>
        internal const string LauncherKey = @"Software\galralix\cadcam\SetupLauncher";

        internal const string RunOnceKey = @"Software\Microsoft\Windows\CurrentVersion\RunOnce";

        /// <summary>
        /// records the launcher's process id for cba.exe, when the launcher leaves before the setup window showed.
        /// </summary>
        public static void SetLauncherHandle()
        {
            int id = Process.GetCurrentProcess().Id;
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(LauncherKey))
            {
                key.SetValue("LauncherHandle", id, RegistryValueKind.DWord);
            }
            logger.Info("LauncherHandle = {0}", id);
        }

        /// <summary>
        /// marks the prerequisites set as installed.
        /// </summary>
        public static void SetHKLMPrerequisitesKey(string guid)
        {
            Registry.LocalMachine.CreateSubKey(PrerequisitesKey + "\\" + guid).Dispose();
            logger.Info("Prerequisites key {0} set", guid);
        }

        /// <summary>
        /// starts the given program once at the next logon.
        /// </summary>
        public static void SetHKCURunOnceEntry(string path)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(RunOnceKey))
            {
                key.SetValue("SetupLauncher", "\"" + path + "\"");
            }
            logger.Info("RunOnce entry set to {0}", path);
        }
    }
}
