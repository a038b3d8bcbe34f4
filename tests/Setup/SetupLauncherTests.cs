/*
 * Runs CheckModel's checks on machine states written to the registry and to a temporary system
 * root, and records which events it raises; each prepared state yields exactly one outcome event.
 * Other tests cover the hand-off to cba.exe with the named event and the launcher handle, a KB
 * install through wusa, and the error screen's texts and close action. SetUp gives every test a
 * fresh root. TearDown deletes the registry keys, copied program, call logs and root, so no state
 * carries into the next case. Status reads the StatusViewModel registered once in SimpleIoc.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Threading;
using CommonServiceLocator;
using galralix.cadcam.setuplauncher;
using galralix.cadcam.setuplauncher.Services;
using galralix.cadcam.setuplauncher.Viewmodels;
using GalaSoft.MvvmLight.Ioc;
using Microsoft.Win32;
using NUnit.Framework;
using Texts = galralix.cadcam.setuplauncher.Resources.SetupLauncher;

namespace Program.Tests.Setup
{
    // CheckModel and the services on machine states prepared in Mono's registry emulation
    // (HKLM: /etc/mono/registry, HKCU: ~/.mono/registry); the stand-ins cba.exe / wusa.exe record to host-calls.log.
    [TestFixture, NonParallelizable]
    public class SetupLauncherTests
    {
        /// <summary>
        /// Prepare and the wusa test write the upper-case form of this id as a subkey under
        /// PrerequisitesKey, which is what lets the prerequisite check pass.
        /// </summary>
        static readonly Guid PrereqGuid = new Guid("{55B55480-E7A5-4735-BCCB-4CC6B048A711}");
        /// <summary>
        /// Keys the checks read for version, service pack, system root and program files folder.
        /// </summary>
        const string NT = @"SOFTWARE\Microsoft\Windows NT\CurrentVersion", Win = @"SOFTWARE\Microsoft\Windows\CurrentVersion";
        const string Env = @"SYSTEM\CurrentControlSet\Control\Session Manager\Environment";
        static readonly string TestDir = Path.GetDirectoryName(typeof(CheckModel).Assembly.Location);
        /// <summary>
        /// Holds the cba.exe and wusa.exe programs, which write their command lines to
        /// host-calls.log.
        /// </summary>
        static readonly string BinDir = Path.GetFullPath(Path.Combine(TestDir, "..", "bin"));
        /// <summary>
        /// Static, so StatusViewModel is registered only once in the shared SimpleIoc.Default even
        /// if the one-time setup runs again in the same domain.
        /// </summary>
        static bool registered;
        string systemRoot;

        [OneTimeSetUp]
        public void Locator()
        {
            ServiceLocator.SetLocatorProvider(() => SimpleIoc.Default);
            if (!registered) SimpleIoc.Default.Register<StatusViewModel>();
            registered = true;
        }

        [SetUp]
        public void Machine()
        {
            // A unique folder per test keeps a wuaueng.dll emitted for one case from being seen by
            // another.
            systemRoot = Path.Combine(Path.GetTempPath(), "setup-machine-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(systemRoot, "System32"));
        }

        [TearDown]
        public void Clean()
        {
            // Removing these keys restores the state with no Windows data, which the all-null case
            // relies on to get UnsupportedOSVersion.
            foreach (string key in new[] { NT, Env, RegistryService.PrerequisitesKey }) Registry.LocalMachine.DeleteSubKeyTree(key, false);
            // Only the value Prepare wrote is removed; the key itself stays.
            Registry.LocalMachine.OpenSubKey(Win, true)?.DeleteValue("ProgramFilesDir", false);
            Registry.CurrentUser.DeleteSubKeyTree(RegistryService.LauncherKey, false);
            foreach (string file in new[] { Path.Combine(TestDir, "cba.exe"), Path.Combine(TestDir, "host-calls.log"), Path.Combine(BinDir, "host-calls.log") }) File.Delete(file);
            Directory.Delete(systemRoot, true);
        }

        // Windows as the registry tells it; wua: the file version of System32\wuaueng.dll (null: no file)
        void Prepare(string version, string servicePack, string architecture, string wua = null, bool prereq = false)
        {
            using (RegistryKey nt = Registry.LocalMachine.CreateSubKey(NT))
            {
                // Version 10.0 is written as CurrentVersion "6.3" plus major and minor DWORDs 10
                // and 0. Every other version goes into CurrentVersion unchanged.
                nt.SetValue("CurrentVersion", version == "10.0" ? "6.3" : version);
                if (version == "10.0") { nt.SetValue("CurrentMajorVersionNumber", 10, RegistryValueKind.DWord); nt.SetValue("CurrentMinorVersionNumber", 0, RegistryValueKind.DWord); }
                // A null service pack leaves CSDVersion absent, the case that ends in Windows7RTM.
                if (servicePack != null) nt.SetValue("CSDVersion", servicePack);
                nt.SetValue("SystemRoot", systemRoot);
            }
            using (RegistryKey win = Registry.LocalMachine.CreateSubKey(Win)) win.SetValue("ProgramFilesDir", systemRoot);
            using (RegistryKey env = Registry.LocalMachine.CreateSubKey(Env)) env.SetValue("PROCESSOR_ARCHITECTURE", architecture);
            // Creating the key is enough; it is disposed at once and holds no values.
            if (prereq) Registry.LocalMachine.CreateSubKey(RegistryService.PrerequisitesKey + "\\" + PrereqGuid.ToString().ToUpperInvariant()).Dispose();
            if (wua != null)
            {
                // Emits a DLL whose file version is wua, so the check reads a real version
                // resource from System32\wuaueng.dll. The random name lets the same AppDomain
                // define one assembly per case.
                var name = new AssemblyName("wuaueng" + Guid.NewGuid().ToString("N"));
                var dll = AppDomain.CurrentDomain.DefineDynamicAssembly(name, AssemblyBuilderAccess.Save, Path.Combine(systemRoot, "System32"));
                dll.SetCustomAttribute(new CustomAttributeBuilder(typeof(AssemblyFileVersionAttribute).GetConstructor(new[] { typeof(string) }), new object[] { wua }));
                dll.DefineDynamicModule(name.Name, "wuaueng.dll");
                // Builds the unmanaged version resource from the assembly's attributes, including
                // the AssemblyFileVersion set above.
                dll.DefineVersionInfoResource();
                dll.Save("wuaueng.dll");
            }
        }

        // the outcomes CheckModel raised, in order; the handlers do what SetupLauncher's handlers do without windows
        static List<string> Run(Action<CheckModel, string> handler = null)
        {
            var model = new CheckModel(Displaymode.passiv, PrereqGuid);
            // Shortens the private cbaTimeout to 3 s so the hand-off test reaches CbaTimeout
            // quickly.
            typeof(CheckModel).GetField("cbaTimeout", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(model, TimeSpan.FromSeconds(3));
            var raised = new List<string>();
            // One recorder is attached to every public event, which only works if each event is a
            // plain EventHandler.
            foreach (EventInfo ev in typeof(CheckModel).GetEvents())
                ev.AddEventHandler(model, new EventHandler((s, e) => { raised.Add(ev.Name); handler?.Invoke(model, ev.Name); }));
            // The list is returned right after this call, so outcomes must be raised before
            // RunChecks returns.
            model.RunChecks();
            return raised;
        }

        static string Status => ServiceLocator.Current.GetInstance<StatusViewModel>().StatusText;

        /// <summary>
        /// Each failing check stops the run. x86 with SP1 stops at the architecture before the
        /// update agent is examined. Agent version 7.6.7601.19161 counts as outdated, while .23453
        /// passes on to the prerequisite check. VerifyError is the outcome once every check passes.
        /// </summary>
        [TestCase(null, null, null, null, false, "UnsupportedOSVersion")]
        [TestCase("6.0", "Service Pack 2", "AMD64", null, false, "UnsupportedOSVersion")]
        [TestCase("6.1", null, "AMD64", null, false, "Windows7RTM")]
        [TestCase("6.1", "Service Pack 1", "x86", null, false, "X86_OS")]
        [TestCase("6.1", "Service Pack 1", "AMD64", null, false, "WindowsUpdateAgentOutdated")]
        [TestCase("6.1", "Service Pack 1", "AMD64", "7.6.7601.19161", false, "WindowsUpdateAgentOutdated")]
        [TestCase("6.1", "Service Pack 1", "AMD64", "7.6.7601.23453", false, "PrerequisitesMissing")]
        [TestCase("6.1", "Service Pack 1", "AMD64", "7.6.7601.23453", true, "VerifyError")]
        [TestCase("10.0", null, "AMD64", null, false, "VerifyError")]
        public void Checks_RaiseTheOneOutcomeOfThePreparedMachine(string version, string servicePack, string architecture, string wua, bool prereq, string outcome)
        {
            // With a null version nothing is written, so the checks find no Windows keys at all.
            if (version != null) Prepare(version, servicePack, architecture, wua, prereq);
            CollectionAssert.AreEqual(new[] { outcome }, Run());
            // Reaching the last check also sets the status text to the verify text.
            if (outcome == "VerifyError") Assert.AreEqual(Texts.STATUS_WINDOW_VERIFY_TEXT, Status);
        }

        [Test]
        public void HandOff_StartsCbaWithTheCommandLineHoldsTheEventAndRecordsTheHandleOnTimeout()
        {
            Prepare("10.0", null, "AMD64");
            // RunCbaExe starts cba.exe from the test assembly's folder, which is why its log
            // appears there; TearDown deletes the copy.
            File.Copy(Path.Combine(BinDir, "cba.exe"), Path.Combine(TestDir, "cba.exe"), true);
            EventWaitHandle ewh = null;
            // On CheckFinished the handler opens the named event and starts cba; CbaTimeout
            // follows when nothing answers within 3 s, and the handler then records the launcher
            // handle.
            var raised = Run((model, name) =>
            {
                if (name == "CheckFinished")
                {
                    ewh = NamedEventService.OpenOrCreate("DSSetupLauncher", true, EventResetMode.ManualReset);
                    StartApplicationsService.RunCbaExe("/passive /Log=Debug");
                }
                if (name == "CbaTimeout") RegistryService.SetLauncherHandle();
            });

            CollectionAssert.AreEqual(new[] { "CheckFinished", "CbaTimeout" }, raised);
            Assert.AreEqual(Texts.STATUS_WINDOW_WAITCBA_TEXT, Status);
            // The program records its name and arguments, so the log shows the exact command line
            // it received.
            Assert.AreEqual("cba.exe /passive /Log=Debug", File.ReadAllText(Path.Combine(TestDir, "host-calls.log")).Trim());
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(RegistryService.LauncherKey))
                Assert.AreEqual(System.Diagnostics.Process.GetCurrentProcess().Id, key.GetValue("LauncherHandle"));
            using (var opened = NamedEventService.OpenOrCreate("DSSetupLauncher", false, EventResetMode.ManualReset))
            {
                // Both handles refer to one event by name: resetting it through the second handle
                // leaves the first unsignalled too.
                Assert.IsTrue(opened.WaitOne(0), "the second OpenOrCreate opens the launcher's signalled event");
                opened.Reset();
                Assert.IsFalse(ewh.WaitOne(0));
            }
            ewh.Close();
        }

        [Test]
        public void PrerequisitesUpdate_InstallsTheKBThroughWusaAndItsKeyLetsTheCheckPass()
        {
            Prepare("6.1", "Service Pack 1", "AMD64", "7.6.7601.23453");
            string path = Environment.GetEnvironmentVariable("PATH");
            // Putting BinDir first on PATH makes "wusa.exe" resolve to the recording program;
            // finally restores the old PATH.
            Environment.SetEnvironmentVariable("PATH", BinDir + Path.PathSeparator + path);
            try
            {
                // Returns the program's exit code, 0 here.
                Assert.AreEqual(0, WusaService.InstallWindowsUpdate("3140245"));
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
            // For the prepared 6.1 AMD64 machine, KB 3140245 resolves to this package under
            // Updates next to the test assembly, passed with /quiet /norestart.
            string msu = Path.Combine(TestDir, "Updates", "Windows6.1-KB3140245-x64.msu");
            Assert.AreEqual("wusa.exe " + msu + " /quiet /norestart", File.ReadAllText(Path.Combine(BinDir, "host-calls.log")).Trim());

            // Writing the prerequisite key lets the same machine get past PrerequisitesMissing to
            // VerifyError.
            RegistryService.SetHKLMPrerequisitesKey(PrereqGuid.ToString().ToUpperInvariant());
            CollectionAssert.AreEqual(new[] { "VerifyError" }, Run());
        }

        /// <summary>
        /// Each reason shows the resource string under its own key.
        /// </summary>
        [TestCase(ErrorReason.StartedFromUNCPath, "STARTED_FROM_UNC_PATH")]
        [TestCase(ErrorReason.InsufficientRights, "STARTED_WITHOUT_ADMIN_RIGHTS")]
        [TestCase(ErrorReason.UnsupportedOSVersion, "OPERATINGSYSTEM_VERSION_NOT_SUPPORTED")]
        [TestCase(ErrorReason.Windows7RTM, "WINDOWS_7_RTM_VERSION")]
        [TestCase(ErrorReason.VerificationError, "VERIFICATION_FAILED")]
        [TestCase(ErrorReason.InstallSpaceShortage, "INSTALL_SPACE_SHORTAGE")]
        [TestCase(ErrorReason.CacheSpaceShortage, "PACKAGE_CACHE_SHORTAGE")]
        public void ErrorScreen_ShowsTheReasonsText(ErrorReason reason, string key)
        {
            var vm = new ErrorViewModel(reason);
            Assert.AreEqual(Texts.ResourceManager.GetString(key), vm.ErrorText);
            // Catches the case where both the lookup and the view model yield no text and would
            // still compare equal.
            Assert.IsNotEmpty(vm.ErrorText);
        }

        [Test]
        public void ErrorScreen_ClosesThroughItsAction()
        {
            bool closed = false;
            var vm = new ErrorViewModel(ErrorReason.VerificationError) { CloseAction = () => closed = true };
            // The button text is compared with a literal, not with a resource.
            Assert.AreEqual("Exit", vm.ExitButtonText);
            // The command calls the assigned CloseAction.
            vm.CloseCommand.Execute(null);
            Assert.IsTrue(closed);
        }
    }
}
