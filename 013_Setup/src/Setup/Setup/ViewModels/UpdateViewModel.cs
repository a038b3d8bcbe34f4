/*
 * Drives a window that installs Windows updates through a chain of background workers and then
 * restarts the machine. On load, the UpdateReason chooses the title, the texts, the number of
 * updates and, for prerequisites, which command the start button runs. Starting first stops the
 * Windows Update service in a background step. If that succeeds, each worker's completion handler
 * starts the next update, two for the update-agent path and three for prerequisites, and
 * showReboot then switches the window into a reboot state. The shared flags closePermitted and
 * rebootRequested tie the buttons, the window's closing event and the final restart together.
 */
#region ***  using   ***
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;
using System.ServiceProcess;
using System.Windows;
using System.Windows.Input;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using NLog;
using galralix.cadcam.setuplauncher.Services;
#endregion

namespace galralix.cadcam.setuplauncher.Viewmodels
{
    using galralix.cadcam.setuplauncher.Resources;
    internal class UpdateViewModel : ViewModelBase
    {

        #region  ---  private  ---

        private static Logger logger
        {
            get;
        } = LogManager.GetLogger("UpdateViewModel");

        private readonly Guid prereqGuid;

        /// <summary>
        /// Number of the update currently installing, shown as updateCount/maxUpdates; starts at 1
        /// and is incremented by a completion handler before it starts the next worker.
        /// </summary>
        private int updateCount { get; set; } = 1;

        /// <summary>
        /// Total updates for the chosen path, set in onLoaded: 2 for the Windows Update Agent path
        /// and 3 for prerequisites.
        /// </summary>
        private int maxUpdates { get; set; } = 1;

        private int actionCount { get; set; }

        /// <summary>
        /// Outcome of stopping the update service, written only by doWork_PrepareUpdates; every
        /// later completion handler checks this same value rather than the result of its own
        /// install.
        /// </summary>
        private bool prepareResult { get; set; }

        /// <summary>
        /// False while work runs, so the first button does nothing and closing the window is
        /// cancelled; set back to true when the reboot state is shown or preparation fails.
        /// </summary>
        private bool closePermitted { get; set; } = true;

        /// <summary>
        /// Once this is true together with closePermitted, closing the window restarts the machine
        /// instead of just closing it.
        /// </summary>
        private bool rebootRequested { get; set; }

        private UpdateReason updateReason { get; set; }

        private string _title = string.Empty;

        private string _infoText = string.Empty;

        private string _installText = string.Empty;

        private string _button1Text = string.Empty;

        private string _button2Text = string.Empty;

        private Visibility _progressVisibility = Visibility.Hidden;

        private Visibility _button1Visibility = Visibility.Hidden;

        /// <summary>
        /// Only the start button is visible at first; the first button becomes visible only when
        /// the reboot state is shown.
        /// </summary>
        private Visibility _button2Visibility = Visibility.Visible;

        private ICommand _loadedCommand;

        private ICommand _closingCommand;

        private ICommand _button1Command;

        private ICommand _button2Command;

        #endregion

        #region  ---  constructor  ---

        /// <summary>
        /// The guid is kept for the last prerequisite step, which writes it to the registry in
        /// upper case.
        /// </summary>
        public UpdateViewModel(UpdateReason reason, Guid guid)
        {
            logger.Trace("Begin WUAViewModel()");
            updateReason = reason;
            prereqGuid = guid;
            logger.Trace("End WUAViewModel()");
        }

        #endregion

        #region  ---  UI Bindings  ---

        public Action CloseAction { get; set; }

        public String Title
        {
            get => _title;
            set
            {

                if ( _title != value )
                {
                    _title = value;
                    RaisePropertyChanged("Title");
                }
            }
        }

        public String InfoText
        {
            get => _infoText;
            set
            {

                if ( _infoText != value )
                {
                    _infoText = value;
                    RaisePropertyChanged("InfoText");
                }
            }
        }

        public String InstallText
        {
            get => _installText;
            set
            {

                if ( _installText != value )
                {
                    _installText = value;
                    RaisePropertyChanged("InstallText");
                }
            }
        }

        public String Button1Text
        {
            get => _button1Text ;
            set
            {

                if ( _button1Text != value )
                {
                    _button1Text = value;
                    RaisePropertyChanged("Button1Text");
                }
            }
        }

        public String Button2Text
        {
            get => _button2Text ;
            set
            {

                if (_button2Text != value)
                {
                    _button2Text = value;
                    RaisePropertyChanged("Button2Text");
                }
            }
        }

        /// <summary>
        /// Unlike the text properties, the visibility setters raise PropertyChanged on every
        /// assignment, even when the value is unchanged.
        /// </summary>
        public Visibility ProgressVisibility
        {
            get => _progressVisibility;
            set
            {
                _progressVisibility = value;
                RaisePropertyChanged("ProgressVisibility");
            }
        }
        public Visibility Button1Visibility
        {
            get => _button1Visibility;
            set
            {
                _button1Visibility = value;
                RaisePropertyChanged("Button1Visibility");
            }
        }
        public Visibility Button2Visibility
        {
            get => _button2Visibility;
            set
            {
                _button2Visibility = value;
                RaisePropertyChanged("Button2Visibility");
            }
        }

        public ICommand LoadedCommand
        {
            get
            {

                if (_loadedCommand == null)
                {
                    _loadedCommand = new RelayCommand(onLoaded);
                }

                return _loadedCommand;
            }
        }

        /// <summary>
        /// Bound to the window's closing event; RelayCommand&lt;CancelEventArgs&gt; passes the
        /// event args on, so onClosing can cancel the close.
        /// </summary>
        public ICommand ClosingCommand
        {
            get
            {

                if (_closingCommand == null)
                {
                    _closingCommand = new RelayCommand<CancelEventArgs>(onClosing);
                }

                return _closingCommand;
            }
        }

        /// <summary>
        /// Defaults to closeWindow; the setter lets the reboot state swap in a new command and
        /// notify the binding.
        /// </summary>
        public ICommand Button1Command
        {
            get
            {

                if ( _button1Command == null )
                {
                    _button1Command = new RelayCommand(closeWindow);
                }

                return _button1Command;
            }
            set
            {
                _button1Command = value;
                RaisePropertyChanged("Button1Command");
            }
        }

        /// <summary>
        /// Defaults to runWUAUpdate; onLoaded replaces it with runPrerequisites for the
        /// prerequisites path, so the loaded command has to run before this button is used on that
        /// path.
        /// </summary>
        public ICommand Button2Command
        {
            get
            {

                if ( _button2Command == null )
                {
                    _button2Command = new RelayCommand(runWUAUpdate);
                }

                return _button2Command;
            }
            set
            {
                _button2Command = value;
                RaisePropertyChanged("Button2Command");
            }
        }

        #endregion

        #region  ---  init  ---

        private void onLoaded()
        {

            // A reason other than the two listed leaves the title, the info text and maxUpdates at
            // their defaults, but the button texts below are still set.
            switch (updateReason)
            {
                case UpdateReason.WindowsUpdateAgent :
                    logger.Debug("UpdateReason is Windows Update Agent");
                    Title = SetupLauncher.WUA_WINDOW_TITLE;
                    InfoText = SetupLauncher.WUA_WINDOW_UPDATEINFO_TEXT;

                    maxUpdates = 2;
                    break;
                case UpdateReason.Prerequisites :
                    logger.Debug("UpdateReason is Prerequisites");
                    Title = SetupLauncher.PREREQ_WINDOW_TITLE;
                    InfoText = SetupLauncher.PREREQ_WINDOW_UPDATEINFO_TEXT;
                    maxUpdates = 3;

                    Button2Command = new RelayCommand(runPrerequisites);
                    break;
            }

            Button1Text = SetupLauncher.CANCEL_BUTTON_CONTENT;
            Button2Text = SetupLauncher.STARTUPDATE_BUTTON_CONTENT;

        }

        /// <summary>
        /// Does nothing while an installation runs, so this button cannot close the window in the
        /// middle of an update.
        /// </summary>
        private void closeWindow()
        {

            if ( closePermitted )
            {
                CloseAction.Invoke();
            }

        }

        /// <summary>
        /// Three cases. After showReboot or a failed preparation, both flags are true and the
        /// machine restarts. While work runs, closePermitted is false and the close is cancelled.
        /// Before any work starts, neither case applies and the window simply closes.
        /// </summary>
        private void onClosing(CancelEventArgs eventArgs)
        {
            if ( rebootRequested && closePermitted )
            {
                rebootSystem();
                return;
            }

            if (eventArgs != null && !closePermitted)
            {
                eventArgs.Cancel = true;
            }

        }

        #endregion

        #region  ---  update action  ---

        /// <summary>
        /// Locks the window and starts the preparation worker. The completion handler picks the
        /// update chain from updateReason, so runPrerequisites performs this same preparation.
        /// </summary>
        private void runWUAUpdate()
        {

            logger.Info("-------------------------------------");
            logger.Info("     Windows Update Agent Update");
            logger.Info("-------------------------------------");

            Mouse.OverrideCursor = Cursors.Wait;

            // closePermitted goes false first, so onClosing cancels any close attempt made during
            // the work.
            closePermitted = false;
            ProgressVisibility = Visibility.Visible;
            Button1Visibility = Visibility.Hidden;
            Button2Visibility = Visibility.Hidden;

            InstallText = SetupLauncher.UPDATE_WINDOW_PREPAREUPDATES_INSTALLTEXT;

            var backgroundWorker = new BackgroundWorker();
            backgroundWorker.DoWork += doWork_PrepareUpdates;
            backgroundWorker.RunWorkerCompleted += onUpdatesPrepared;
            // The worker was just created, so IsBusy is false and RunWorkerAsync runs every time.
            if (!backgroundWorker.IsBusy)
            {
                backgroundWorker.RunWorkerAsync();
            }
        }

        private void runPrerequisites()
        {

            logger.Info("-------------------------------------------");
            logger.Info("     CAD/CAM Prerequistes Installation");
            logger.Info("-------------------------------------------");

            Mouse.OverrideCursor = Cursors.Wait;

            closePermitted = false;
            ProgressVisibility = Visibility.Visible;
            Button1Visibility = Visibility.Hidden;
            Button2Visibility = Visibility.Hidden;

            InstallText = SetupLauncher.UPDATE_WINDOW_PREPAREUPDATES_INSTALLTEXT;

            var backgroundWorker = new BackgroundWorker();
            backgroundWorker.DoWork += doWork_PrepareUpdates;
            backgroundWorker.RunWorkerCompleted += onUpdatesPrepared;
            if (!backgroundWorker.IsBusy)
            {
                backgroundWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Repeats the closePermitted check made by onClosing before the restart is triggered.
        /// </summary>
        private void rebootSystem()
        {
            if ( closePermitted )
            {
                logger.Info("Reboot requested! SetupLauncher will resume after system restart.");
                restartSetupLauncher();
            }

        }

        /// <summary>
        /// Returns true only when wuauserv ends up Stopped, either because it was already stopped
        /// or because it stopped within 10 seconds. Any other state, such as pending or paused,
        /// gives false.
        /// </summary>
        private bool tryStopWindowsUpdateAgentService()
        {

            using (var controller = new ServiceController("wuauserv"))
            {
                logger.Info("Try to stop the Windows Update Service.");

                if (controller.Status == ServiceControllerStatus.Running)
                {

                    try
                    {
                        controller.Stop();
                        // If the 10-second wait expires, WaitForStatus throws
                        // System.ServiceProcess.TimeoutException. That exception is not caught
                        // here but by the catch in doWork_PrepareUpdates, which yields the same
                        // false result.
                        controller.WaitForStatus(ServiceControllerStatus.Stopped, new TimeSpan(0, 0, 10));

                        if (controller.Status == ServiceControllerStatus.Stopped)
                        {
                            logger.Info("Windows Update Service stopped!");
                            return true;
                        }

                        logger.Warn("The Windows Update Service operation timed out!");
                        return false;
                    }
                    catch ( InvalidOperationException )
                    {
                        logger.Warn("Could not stop the Windows Update Service!");
                        return false;
                    }
                }

                if (controller.Status == ServiceControllerStatus.Stopped)
                {
                    logger.Info("Windows Update Service is already stopped!");
                    return true;
                }

                logger.Warn("Unkown service status!");
                return false;
            }


        }

        /// <summary>
        /// Runs after preparation. On success it shows "Installing Update 1/N" and starts the first
        /// worker of the chain for the current reason. On failure the reboot state was already set
        /// during preparation, so only the wait cursor is cleared here.
        /// </summary>
        private void onUpdatesPrepared(object sender, RunWorkerCompletedEventArgs e)
        {

            if ( prepareResult )
            {

                InstallText = $"Installing Update {updateCount}/{maxUpdates}";

                switch (updateReason)
                {

                    case UpdateReason.WindowsUpdateAgent:
                        var bgInstallKB3177467 = new BackgroundWorker();
                        bgInstallKB3177467.DoWork += doWork_InstallKB3177467;
                        bgInstallKB3177467.RunWorkerCompleted += onKB3177467Finished;
                        if (!bgInstallKB3177467.IsBusy)
                        {
                            bgInstallKB3177467.RunWorkerAsync();
                        }
                        break;
                    case UpdateReason.Prerequisites:
                        var bgInstallKB3033929 = new BackgroundWorker();
                        bgInstallKB3033929.DoWork += doWork_InstallKB3033929;
                        bgInstallKB3033929.RunWorkerCompleted += onKB3033929Finished;
                        if (!bgInstallKB3033929.IsBusy)
                        {
                            bgInstallKB3033929.RunWorkerAsync();
                        }
                        break;
                    default :
                        break;
                }


            }
            else
            {
                Mouse.OverrideCursor = null;
            }
        }

        /// <summary>
        /// Worked example for the update-agent path: updateCount goes from 1 to 2, and "Installing
        /// Update 2/2" is shown before the second and last update starts.
        /// </summary>
        private void onKB3177467Finished(object sender, RunWorkerCompletedEventArgs e)
        {

            if ( prepareResult )
            {
                updateCount++;
                InstallText = $"Installing Update {updateCount}/{maxUpdates}";

                var bgInstallKB3172605 = new BackgroundWorker();
                bgInstallKB3172605.DoWork += doWork_InstallKB3172605;
                bgInstallKB3172605.RunWorkerCompleted += onKB3172605Finished;
                if (!bgInstallKB3172605.IsBusy)
                {
                    bgInstallKB3172605.RunWorkerAsync();
                }
            }

        }

        /// <summary>
        /// Last step of the update-agent chain; once preparation succeeded, this always leads to
        /// the reboot state.
        /// </summary>
        private void onKB3172605Finished(object sender, RunWorkerCompletedEventArgs e)
        {
            if ( prepareResult )
            {
                showReboot();
            }
        }

        /// <summary>
        /// Prerequisites path: shows 2/3 here and 3/3 in onKB2921916Finished, and
        /// onKB3140245Finished then shows the reboot state.
        /// </summary>
        private void onKB3033929Finished(object sender, RunWorkerCompletedEventArgs e)
        {
            if (prepareResult)
            {
                updateCount++;
                InstallText = $"Installing Update {updateCount}/{maxUpdates}";

                var bgInstallKB2921916 = new BackgroundWorker();
                bgInstallKB2921916.DoWork += doWork_InstallKB2921916;
                bgInstallKB2921916.RunWorkerCompleted += onKB2921916Finished;
                if (!bgInstallKB2921916.IsBusy)
                {
                    bgInstallKB2921916.RunWorkerAsync();
                }
            }
        }

        private void onKB2921916Finished(object sender, RunWorkerCompletedEventArgs e)
        {
            if (prepareResult)
            {
                updateCount++;
                InstallText = $"Installing Update {updateCount}/{maxUpdates}";

                var bgInstallKB3140245 = new BackgroundWorker();
                bgInstallKB3140245.DoWork += doWork_InstallKB3140245;
                bgInstallKB3140245.RunWorkerCompleted += onKB3140245Finished;
                if (!bgInstallKB3140245.IsBusy)
                {
                    bgInstallKB3140245.RunWorkerAsync();
                }
            }
        }

        private void onKB3140245Finished(object sender, RunWorkerCompletedEventArgs e)
        {
            if (prepareResult)
            {
                showReboot();
            }
        }

        #endregion

        #region  ---  doWork  ---

        /// <summary>
        /// Any exception from the service check, such as a missing service or a timeout, counts as
        /// failure. On failure the window goes straight into the reboot state, with the reboot
        /// button shown and closing allowed. The wait cursor is left for onUpdatesPrepared to
        /// clear.
        /// </summary>
        private void doWork_PrepareUpdates(object sender, DoWorkEventArgs e)
        {
            try
            {
                prepareResult = tryStopWindowsUpdateAgentService();
            }
            catch ( Exception ex )
            {
                logger.Error(ex, "Error while preparing the updates!");
                prepareResult = false;
            }

            if ( !prepareResult )
            {
                InfoText = SetupLauncher.UPDATE_WINDOW_SERVICEERROR_INFOTEXT;
                Button1Command = new RelayCommand(closeWindow);
                Button1Text = SetupLauncher.REBOOT_BUTTON_CONTENT;
                ProgressVisibility = Visibility.Hidden;
                Button1Visibility = Visibility.Visible;
                closePermitted = true;
                rebootRequested = true;
                return;
            }
        }

        private void doWork_InstallKB3177467(object sender, DoWorkEventArgs e)
        {
            WusaService.InstallWindowsUpdate("3177467");
        }

        private void doWork_InstallKB3172605(object sender, DoWorkEventArgs e)
        {
            WusaService.InstallWindowsUpdate("3172605");
        }

        private void doWork_InstallKB3033929(object sender, DoWorkEventArgs e)
        {
            WusaService.InstallWindowsUpdate("3033929");
        }

        private void doWork_InstallKB2921916(object sender, DoWorkEventArgs e)
        {
            WusaService.InstallWindowsUpdate("2921916");
        }

        /// <summary>
        /// After the last prerequisite update, the prerequisite GUID is recorded through
        /// RegistryService in its upper-case string form.
        /// </summary>
        private void doWork_InstallKB3140245(object sender, DoWorkEventArgs e)
        {
            WusaService.InstallWindowsUpdate("3140245");
            RegistryService.SetHKLMPrerequisitesKey(prereqGuid.ToString().ToUpperInvariant());
        }

        #endregion

        #region  ---  show reboot message  ---

        /// <summary>
        /// Final state of both chains. Progress hides, and the first button becomes a visible
        /// reboot button whose click closes the window. Both flags are set, so onClosing restarts
        /// the machine.
        /// </summary>
        private void showReboot()
        {
            InfoText = SetupLauncher.UPDATE_WINDOW_REBOOT_INFOTEXT;
            Button1Command = new RelayCommand(closeWindow);
            Button1Text = SetupLauncher.REBOOT_BUTTON_CONTENT;
            ProgressVisibility = Visibility.Hidden;
            Button1Visibility = Visibility.Visible;
            closePermitted = true;
            rebootRequested = true;
            Mouse.OverrideCursor = null;
        }

        #endregion

        #region  ---  restart the setup launcher  ---

        private void restartSetupLauncher()
        {
            // CodeBase is a file URI; LocalPath turns it into a file system path, and the Replace
            // makes sure every separator is a backslash.
            var exeFileUri = new Uri(Assembly.GetExecutingAssembly().CodeBase);
            // The RunOnce entry is written before the restart, so the launcher is started again at
            // the next logon.
            RegistryService.SetHKCURunOnceEntry(exeFileUri.LocalPath.Replace('/', '\\'));
            try
            {
                using (var restartCommand = new Process())
                {
                    // shutdown /r /f /t 0 restarts at once and forces running applications to
                    // close. A failure to start it is only logged, and the window still closes.
                    restartCommand.StartInfo = new ProcessStartInfo
                    {
                        UseShellExecute = false,
                        CreateNoWindow = true,
                        FileName = "shutdown.exe",
                        Arguments = "/r /f /t 0"
                    };
                    restartCommand.Start();
                }
            }
            catch
            {
                logger.Error("Exception while executing shutdown!");
            }
        }


        #endregion


    }
}
