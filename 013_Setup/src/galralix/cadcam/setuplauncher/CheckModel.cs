using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Principal;
using System.Threading;
using CommonServiceLocator;
using galralix.cadcam.setuplauncher.Viewmodels;
using Microsoft.Win32;
using NLog;

namespace galralix.cadcam.setuplauncher
{
    /// <summary>
    /// runs the checks before the setup (cba.exe) may start and raises exactly one outcome:
    /// an error, an update that is needed, or CheckFinished followed by CbaVisible or CbaTimeout.
    /// </summary>
    public class CheckModel
    {
        private static readonly Logger logger = LogManager.GetLogger("CheckModel");

        private const string WindowsNTKey = @"SOFTWARE\Microsoft\Windows NT\CurrentVersion";
        private const string WindowsKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion";
        private const string EnvironmentKey = @"SYSTEM\CurrentControlSet\Control\Session Manager\Environment";

        // Windows 7 is the oldest supported version; KB3172605 brings the Windows Update Agent to this version
        private static readonly Version windows7 = new Version(6, 1);
        private static readonly Version minimumWUAVersion = new Version(7, 6, 7601, 23453);

        /// <summary>
        /// 10L &lt;&lt; 30 is 10 GiB (10,737,418,240 bytes), and 5L &lt;&lt; 30 is 5 GiB.
        /// </summary>
        private const long installSpaceNeeded = 10L << 30;
        private const long cacheSpaceNeeded = 5L << 30;

        private readonly Displaymode displaymode;
        private readonly Guid prereqGuid;
        private TimeSpan cbaTimeout = TimeSpan.FromMinutes(1);

        public event EventHandler StartedFromUNCPath;
        public event EventHandler InsufficientRights;
        public event EventHandler UnsupportedOSVersion;
        public event EventHandler Windows7RTM;
        public event EventHandler X86_OS;
        public event EventHandler WindowsUpdateAgentOutdated;
        public event EventHandler PrerequisitesMissing;
        public event EventHandler VerifyError;
        public event EventHandler InstallspaceMissing;
        public event EventHandler CachespaceMissing;
        public event EventHandler CheckFinished;
        public event EventHandler CbaVisible;
        public event EventHandler CbaTimeout;

        public CheckModel(Displaymode displaymode, Guid prereqGuid)
        {
            this.displaymode = displaymode;
            this.prereqGuid = prereqGuid;
        }

        public void RunChecks()
        {
            logger.Info("Begin RunChecks() displaymode={0}", displaymode);
            // waitForCba runs only after CheckFinished; every failing check has already raised its
            // single outcome.
            if (check())
            {
                waitForCba();
            }
        }

        private bool check()
        {
            setStatus(Resources.SetupLauncher.STATUS_WINDOW_COLLECTOSINFO_TEXT);
            string launcherPath = Assembly.GetExecutingAssembly().Location;
            Version osVersion;
            string servicePack, systemRoot, programFilesDir, architecture;
            using (RegistryKey nt = Registry.LocalMachine.OpenSubKey(WindowsNTKey))
            {
                // CurrentVersion stays 6.3 from Windows 8.1 on; Windows 10 and later add the major/minor numbers
                object major = nt?.GetValue("CurrentMajorVersionNumber");
                // The version numbers are REG_DWORD values and arrive boxed as int. Without the
                // key, TryParse of null fails, and version 0.0 ends in UnsupportedOSVersion.
                osVersion = major != null ? new Version((int)major, (int)nt.GetValue("CurrentMinorVersionNumber", 0))
                                          : Version.TryParse(nt?.GetValue("CurrentVersion") as string, out Version v) ? v : new Version(0, 0);
                servicePack = nt?.GetValue("CSDVersion") as string;
                systemRoot = nt?.GetValue("SystemRoot") as string;
            }
            using (RegistryKey windows = Registry.LocalMachine.OpenSubKey(WindowsKey))
            {
                programFilesDir = windows?.GetValue("ProgramFilesDir") as string;
            }
            using (RegistryKey environment = Registry.LocalMachine.OpenSubKey(EnvironmentKey))
            {
                architecture = environment?.GetValue("PROCESSOR_ARCHITECTURE") as string;
            }
            logger.Info("Launcher {0}, Windows {1} {2} {3}, SystemRoot {4}, ProgramFiles {5}",
                        launcherPath, osVersion, servicePack, architecture, systemRoot, programFilesDir);

            // Location must be a full path, because new Uri throws on an empty string.
            if (new Uri(launcherPath).IsUnc) return raise(StartedFromUNCPath, nameof(StartedFromUNCPath));

            setStatus(Resources.SetupLauncher.STATUS_WINDOW_PERMISSONCHECK_TEXT);
            using (WindowsIdentity identity = WindowsIdentity.GetCurrent())
            {
                // The test uses the process token, so under UAC a non-elevated administrator fails
                // it.
                if (!new WindowsPrincipal(identity).IsInRole(WindowsBuiltInRole.Administrator)) return raise(InsufficientRights, nameof(InsufficientRights));
            }

            if (osVersion < windows7) return raise(UnsupportedOSVersion, nameof(UnsupportedOSVersion));
            // Versions below 6.1 have already returned, so major and minor are enough to detect
            // Windows 7.
            bool isWindows7 = osVersion.Major == 6 && osVersion.Minor == 1;
            // Windows 7 without a service pack has no CSDVersion value.
            if (isWindows7 && string.IsNullOrEmpty(servicePack)) return raise(Windows7RTM, nameof(Windows7RTM));
            // Only x86 is rejected; AMD64, ARM64 and a missing value all pass.
            if (string.Equals(architecture, "x86", StringComparison.OrdinalIgnoreCase)) return raise(X86_OS, nameof(X86_OS));

            // the Windows Update Agent and the prerequisites are Windows 7 updates
            if (isWindows7)
            {
                setStatus(Resources.SetupLauncher.STATUS_WINDOW_WUAVERSIONCHECK_TEXT);
                // A missing wuaueng.dll gives version 0.0, which counts as outdated.
                Version wuaVersion = fileVersion(Path.Combine(systemRoot ?? string.Empty, "System32", "wuaueng.dll"));
                logger.Info("Windows Update Agent version {0}", wuaVersion);
                // Versions are compared part by part: 7.6.7601.23453 passes and 7.6.7601.18000
                // fails.
                if (wuaVersion < minimumWUAVersion) return raise(WindowsUpdateAgentOutdated, nameof(WindowsUpdateAgentOutdated));

                setStatus(Resources.SetupLauncher.STATUS_WINDOW_PREREQCHECK_TEXT);
                using (RegistryKey prereq = Registry.LocalMachine.OpenSubKey(RegistryService.PrerequisitesKey + "\\" + prereqGuid.ToString().ToUpperInvariant()))
                {
                    if (prereq == null) return raise(PrerequisitesMissing, nameof(PrerequisitesMissing));
                }
            }

            // the setup beside the launcher must be there and signed by the launcher's signer
            setStatus(Resources.SetupLauncher.STATUS_WINDOW_VERIFY_TEXT);
            string cbaExe = StartApplicationsService.CbaExePath;
            // Signers are compared by the hash string of their certificates, so a renewed
            // certificate counts as a different signer.
            if (!File.Exists(cbaExe) || signer(cbaExe) != signer(launcherPath)) return raise(VerifyError, nameof(VerifyError));

            setStatus(Resources.SetupLauncher.STATUS_WINDOW_CHECKSPACE_TEXT);
            if (freeSpace(programFilesDir) < installSpaceNeeded) return raise(InstallspaceMissing, nameof(InstallspaceMissing));
            // the package cache lies in ProgramData on the system drive
            if (freeSpace(systemRoot) < cacheSpaceNeeded) return raise(CachespaceMissing, nameof(CachespaceMissing));

            setStatus(Resources.SetupLauncher.STATUS_WINDOW_WAITCBA_TEXT);
            raise(CheckFinished, nameof(CheckFinished));
            return true;
        }

        /// <summary>
        /// waits until a cba.exe process shows its window.
        /// </summary>
        private void waitForCba()
        {
            Stopwatch watch = Stopwatch.StartNew();
            // Polls every 250 ms, which gives about 240 rounds within the one-minute timeout.
            while (watch.Elapsed < cbaTimeout)
            {
                foreach (Process process in Process.GetProcessesByName("cba"))
                {
                    using (process)
                    {
                        // MainWindowHandle stays zero until the process shows a main window.
                        if (process.MainWindowHandle != IntPtr.Zero)
                        {
                            logger.Info("cba.exe is visible after {0}", watch.Elapsed);
                            CbaVisible?.Invoke(this, EventArgs.Empty);
                            return;
                        }
                    }
                }
                Thread.Sleep(250);
            }
            logger.Warn("cba.exe not visible after {0}", cbaTimeout);
            CbaTimeout?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// raises the one outcome of the checks; false: nothing is to wait for.
        /// </summary>
        private bool raise(EventHandler outcome, string name)
        {
            logger.Info("Check outcome: {0}", name);
            outcome?.Invoke(this, EventArgs.Empty);
            // Always false, so that each failing check can be written as return raise(...).
            return false;
        }

        private static void setStatus(string text)
        {
            logger.Debug("Status: {0}", text);
            // The service locator must provide a StatusViewModel before RunChecks is called.
            ServiceLocator.Current.GetInstance<StatusViewModel>().StatusText = text;
        }

        private static Version fileVersion(string file)
        {
            // A missing file gives 0.0, which is lower than any real file version.
            if (!File.Exists(file)) return new Version(0, 0);
            FileVersionInfo info = FileVersionInfo.GetVersionInfo(file);
            return new Version(info.FileMajorPart, info.FileMinorPart, info.FileBuildPart, info.FilePrivatePart);
        }

        private static string signer(string file)
        {
            try
            {
                // CreateFromSignedFile reads the certificate without validating it, so
                // WinVerifyTrust checks the signature first.
                if (!signatureValid(file)) return null;
                return X509Certificate.CreateFromSignedFile(file).GetCertHashString();
            }
            catch (CryptographicException)
            {
                return null;
            }
        }

        private static readonly Guid genericVerifyV2 = new Guid("00AAC56B-CD44-11d0-8CC2-00C04FC295EE");

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct WinTrustFileInfo
        {
            /// <summary>
            /// cbStruct must hold the struct size; WinVerifyTrust reads it to recognize the layout.
            /// </summary>
            public uint cbStruct;
            [MarshalAs(UnmanagedType.LPWStr)] public string pcwszFilePath;
            public IntPtr hFile;
            public IntPtr pgKnownSubject;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct WinTrustData
        {
            public uint cbStruct;
            public IntPtr pPolicyCallbackData;
            public IntPtr pSIPClientData;
            public uint dwUIChoice;
            public uint fdwRevocationChecks;
            public uint dwUnionChoice;
            public IntPtr pFile;
            public uint dwStateAction;
            public IntPtr hWVTStateData;
            public IntPtr pwszURLReference;
            public uint dwProvFlags;
            public uint dwUIContext;
        }

        [DllImport("wintrust.dll", CharSet = CharSet.Unicode)]
        private static extern int WinVerifyTrust(IntPtr hwnd, [MarshalAs(UnmanagedType.LPStruct)] Guid action, ref WinTrustData data);

        /// <summary>
        /// true: the file's Authenticode signature and its certificate chain are valid.
        /// </summary>
        private static bool signatureValid(string file)
        {
            WinTrustFileInfo fileInfo = new WinTrustFileInfo { cbStruct = (uint)Marshal.SizeOf(typeof(WinTrustFileInfo)), pcwszFilePath = file };
            IntPtr pFile = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(WinTrustFileInfo)));
            // fDeleteOld is false because the block is fresh memory with nothing in it to free.
            Marshal.StructureToPtr(fileInfo, pFile, false);
            try
            {
                // WTD_UI_NONE, WTD_CHOICE_FILE, WTD_STATEACTION_IGNORE
                WinTrustData data = new WinTrustData { cbStruct = (uint)Marshal.SizeOf(typeof(WinTrustData)), dwUIChoice = 2, dwUnionChoice = 1, pFile = pFile };
                // Only 0 counts as verified; any other result, such as for an unsigned file, makes
                // signer return null.
                return WinVerifyTrust(IntPtr.Zero, genericVerifyV2, ref data) == 0;
            }
            finally
            {
                // DestroyStructure frees the marshalled path string before the block itself is
                // freed.
                Marshal.DestroyStructure(pFile, typeof(WinTrustFileInfo));
                Marshal.FreeHGlobal(pFile);
            }
        }

        private static long freeSpace(string directory)
        {
            // The directory must not be null: GetPathRoot(null) returns null, and the DriveInfo
            // constructor then throws.
            return new DriveInfo(Path.GetPathRoot(directory)).AvailableFreeSpace;
        }
    }
}
