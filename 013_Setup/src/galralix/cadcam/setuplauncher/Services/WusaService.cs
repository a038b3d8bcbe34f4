using System.Diagnostics;
using System.IO;
using NLog;

namespace galralix.cadcam.setuplauncher.Services
{
    /// <summary>
    /// installs the Windows updates shipped in the Updates folder beside the launcher through wusa.exe.
    /// </summary>
    internal static class WusaService
    {
        private static readonly Logger logger = LogManager.GetLogger("WusaService");

        /// <summary>
        /// installs Windows6.1-KB{kb}-x64.msu quietly without restart and waits for wusa.exe.
        /// </summary>
        public static int InstallWindowsUpdate(string kb)
        {
            string msu = Path.Combine(StartApplicationsService.LauncherDirectory, "Updates", $"Windows6.1-KB{kb}-x64.msu");
            logger.Info("Installing KB{0} from {1}", kb, msu);
            using (Process wusa = Process.Start(new ProcessStartInfo("wusa.exe", $"\"{msu}\" /quiet /norestart")
            {
                UseShellExecute = false,
                CreateNoWindow = true
            }))
            {
                wusa.WaitForExit();
                // 0 installed, 3010 installed and restart needed, 2359302 already installed
                logger.Info("wusa.exe KB{0} finished with exitcode={1}", kb, wusa.ExitCode);
                return wusa.ExitCode;
            }
        }
    }
}
