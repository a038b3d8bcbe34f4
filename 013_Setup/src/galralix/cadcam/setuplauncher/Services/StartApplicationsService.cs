using System.Diagnostics;
using System.IO;
using System.Reflection;
using NLog;

namespace galralix.cadcam.setuplauncher
{
    /// <summary>
    /// starts the setup (cba.exe) that lies beside the launcher.
    /// </summary>
    internal static class StartApplicationsService
    {
        private static readonly Logger logger = LogManager.GetLogger("StartApplicationsService");

        internal static string LauncherDirectory => Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

        internal static string CbaExePath => Path.Combine(LauncherDirectory, "cba.exe");

        /// <summary>
        /// starts cba.exe with the launcher's command line and does not wait for it.
        /// </summary>
        public static void RunCbaExe(string cmdLine)
        {
            logger.Info("Starting {0} {1}", CbaExePath, cmdLine);
            Process.Start(new ProcessStartInfo(CbaExePath, cmdLine)
            {
                UseShellExecute = false,
                WorkingDirectory = LauncherDirectory
            })?.Dispose();
        }
    }
}
