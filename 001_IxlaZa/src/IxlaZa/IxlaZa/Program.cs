using System;
using System.IO;
using System.Collections.Generic;
using System.Diagnostics;
using System.Security;
using System.Security.Permissions;
using System.Security.Policy;
using System.Text;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using System.Reflection;

namespace SylaTiaConnectLauncher
{
    class Starter
    {
        public static AppDomain ApplicationDomain { get; private set; }

        const String SW_CC = "/EvvovikConnect";
        const String IMG_CC = @"Resources/ApplicationSplashScreen.png";

        static readonly PermissionSet domainRules = new PermissionSet(PermissionState.Unrestricted);
        static readonly Evidence domainEvidence = null;
        static readonly StrongName[] strongNames = null;
        public static bool IsProcess = false;
        public static bool IsDomain = false;

        [STAThread()]
        static void Main(string[] Args)
        {
            // wait Cursor forlE the splash-Screen
            Mouse.OverrideCursor = Cursors.Wait;
            //the splash
            SplashScreen sp = new SplashScreen(IMG_CC);
            //avoid loading splash during installation
            bool bPreInstall = false;

            //the Command-Line "arguments"
            List<string> argf = new List<string>();

            //pick any Command-Line Argument 
            if (Args != null && Args.Length > 0)
            {
                // start the "argument-holder"
                argf.AddRange(Args);
            }
            // look for the "installation" Case in the leading Args
            for (int i = 0; i != Args.Length; ++i)
            {
                // Only leading "/preload" arguments count; the first other argument ends the scan,
                // so "x /preload" still launches.
                if (!Args[i].Equals("/preload", StringComparison.OrdinalIgnoreCase))
                {
                    break;
                }
                bPreInstall = true;
            }
            //check if this is the case and exit
            if (bPreInstall)
            {
                // Returns before the splash is shown or any process is started.
                return;
            }

            //ExternOS version (Case other then Win10 64)
            string appFileName = Path.GetDirectoryName(Assembly.GetAssembly(typeof(SylaTiaConnectLauncher.Starter)).Location) + "\\Evvovik Connect.exe";
            OperatingSystem d = System.Environment.OSVersion;
            int major = d.Version.Major;
            int minor = d.Version.Minor;
            int build = d.Version.Build;
            // Environment.OSVersion reports 10.0 only when the application manifest declares
            // Windows 10 support; otherwise this branch is skipped.
            if (major == 10 && minor == 0) //Win10 Case - 32 or 64 bit
            {
                appFileName = Path.GetDirectoryName(Assembly.GetAssembly(typeof(SylaTiaConnectLauncher.Starter)).Location) + "\\Evvovik ConnectWin10.exe";
            }


            //Exe-Version
            RunAsProcess(sp, appFileName, argf.ToArray());

        }
        /// <summary>
        /// ExecuteAssembly blocks until the assembly's entry point returns, and only then is the
        /// domain unloaded.
        /// </summary>
        static void RunAsDomainPart(SplashScreen sp, string asmName, string[] additionalArgs)
        {
            // show the Splash (all defaults) and set topmost to 'true'
            sp.Show(true, true);
            // Loads the module and all of its dependent modules.
            Assembly app = Assembly.LoadFrom(asmName);

            // create "virtual" domain
            ApplicationDomain = AppDomain.CreateDomain(SW_CC, domainEvidence, AppDomain.CurrentDomain.SetupInformation, domainRules, strongNames);
            //to destinguish between §-options (dll) and Exe usage
            IsDomain = true;
            //if OK
            if (ApplicationDomain != null)
            {
                // wait Cursor
                Mouse.OverrideCursor = Cursors.Wait;
                //assume whole process Exe's structure 
                if (additionalArgs.Length == 0)
                {
                    // add the ID of the current process as an argument to the runtime
                    ApplicationDomain.ExecuteAssembly(asmName, new String[] { "/LauncherID:" + Process.GetCurrentProcess().Id });
                }
                else
                {
                    // Caller arguments replace the launcher ID; no "/LauncherID" is added on this
                    // path.
                    ApplicationDomain.ExecuteAssembly(asmName, additionalArgs);
                }
                //end of domain
                AppDomain.Unload(ApplicationDomain);
                //cursor back to normal
                Mouse.OverrideCursor = null;
            }
            // Also reached when no domain was created, so the cursor is reset either way.
            Mouse.OverrideCursor = null;
        }

        static void RunAsProcess(SplashScreen sp, string asmName, string[] additionalArgs)
        {
            sp.Show(false, false);
            StringBuilder argsBuilder = new StringBuilder();
            bool needSpace = false;
            foreach (string arg in additionalArgs)
            {
                if (needSpace)
                {
                    argsBuilder.Append(' ');
                }
                argsBuilder.Append(QuoteArgument(arg));
                needSpace = true;
            }
            // Separates the last quoted argument from the unquoted launcher ID appended next.
            if (needSpace)
            {
                argsBuilder.Append(' ');
            }
            Process launcherProcess = Process.GetCurrentProcess();
            TimeSpan dt = DateTime.Now - launcherProcess.StartTime;
            // Gives "/LauncherID:pid:ticks:start"; pid 4242 started 1.5 s ago gives ticks
            // 15000000. The start time is DateTime.ToBinary, so FromBinary rebuilds it with its
            // Kind. Only digits, colons and a possible minus sign appear, so no quoting is needed.
            argsBuilder.Append("/LauncherID:" + launcherProcess.Id + ":" + dt.Ticks + ":" + launcherProcess.StartTime.ToBinary());

            ProcessStartInfo psi = new ProcessStartInfo(asmName, argsBuilder.ToString());

            Process appProcess = new Process();
            appProcess.StartInfo = psi;
            IsProcess = true;
            // Without this, Exited is never raised and the launcher would not shut down.
            appProcess.EnableRaisingEvents = true;
            appProcess.Exited += new EventHandler(appProcess_Exited);
            // Must exist before DummyWindow is built so Application.Current is set when the Exited
            // handler uses it.
            Application dummyApp = new Application();
            try
            {
                dummyApp.Run(new DummyWindow(appProcess));
            }
            catch (Exception e)
            {
                // Also catches a failed Start, for example when the chosen exe is missing.
                MessageBox.Show(e.Message);
            }
            
        }

        // quote one argument so that the started process receives it unchanged
        static string QuoteArgument(string arg)
        {
            StringBuilder quoted = new StringBuilder("\"");
            int backslashes = 0;
            foreach (char c in arg)
            {
                if (c == '\\')
                {
                    backslashes++;
                    continue;
                }
                // Backslashes stay literal unless a quote follows; n backslashes before a quote
                // become 2n+1, escaping the quote too. a\"b becomes "a\\\"b".
                quoted.Append('\\', c == '"' ? backslashes * 2 + 1 : backslashes);
                quoted.Append(c);
                backslashes = 0;
            }
            // Trailing backslashes are doubled so the closing quote stays unescaped: C:\dir\
            // becomes "C:\dir\\". An empty argument becomes "" and is kept.
            quoted.Append('\\', backslashes * 2).Append('"');
            return quoted.ToString();
        }

        private static void appProcess_Exited(object sender, EventArgs e)
        {
            // Exited is raised on a worker thread, so shutdown is marshalled to the UI dispatcher.
            Application.Current.Dispatcher.Invoke(new Action(() =>
            {
                Application.Current.Shutdown();
            }));
        }
    }
}
