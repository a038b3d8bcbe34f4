/*
 * Starts the setup launcher. It reads command-line switches, sets up file logging from them, reads
 * product details from the executable's version resource, then shows a status window while
 * prerequisite checks run on a separate thread and the UI thread pumps Dispatcher.Run. CheckModel
 * reports its results through events. Each failure handler moves to the UI thread, closes the
 * status window, mostly shows an error or update dialog, and shuts the dispatcher down, which
 * leaves the exit code at 1. When the checks finish, cba.exe is started with the original
 * arguments, and only its visible or timeout event sets exit code 0 before shutdown.
 */
using galralix.cadcam.setuplauncher.Viewmodels;
using GalaSoft.MvvmLight.Ioc;
using CommonServiceLocator;
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;

// start logging:
// https://github.com/NLog/NLog/wiki/Tutorial
using NLog;
using NLog.Config;
using NLog.Targets;

namespace galralix.cadcam.setuplauncher
{
  /// <summary>
  /// Interaktionslogik für App.xaml.
  /// </summary>
  public partial class SetupLauncher : Application
  {
    // cmdLine: Set by: parseCommandLine
    string cmdLine = string.Empty;

    /// <summary>
    /// Passed to Shutdown at the end of OnStartup. It stays 1 on every error path and is set to 0
    /// only by onCbaVisible and onCbaTimeout.
    /// </summary>
    private int exitCode { get; set; } = 1;

    // logger: Set by: initLogging
    private static Logger logger;

    // launcherVersion, productName, product: Set by: getAssemblyDetails
    string launcherVersion = string.Empty;
    string productName = string.Empty;
    /// <summary>
    /// Stays unkown when the cleaned product name matches none of the switch cases in
    /// getAssemblyDetails.
    /// </summary>
    private Product product = Product.unkown;

    // debugLogging, traceLogging: Set by: parseCommandLine
    private bool debugLogging { get; set; }
    /// <summary>
    /// When both log switches are given, initLogging adds the Trace rule first and marks it Final,
    /// so Trace wins.
    /// </summary>
    private bool traceLogging { get; set; }

    // displaymode: Set by: parseCommandLine
    private Displaymode displaymode { get; set; }

    /// <summary>
    /// Fixed identifier handed to both CheckModel and UpdateViewModel, so the checks and the update
    /// dialog receive the same value.
    /// </summary>
    private Guid prereqGuid { get; } = new Guid("{55B55480-E7A5-4735-BCCB-4CC6B048A711}");
    private CheckModel checkModel { get; set; }
    /// <summary>
    /// Named event handle opened in onCheckFinished and closed in onCbaVisible. It is null until
    /// the checks finish.
    /// </summary>
    private EventWaitHandle ewhSetupLauncher { get; set; }

    #region event handlers

    #region onStartup
    /// <summary>
    /// Runs the whole launcher synchronously. Dispatcher.Run below blocks until a handler calls
    /// InvokeShutdown, so the last two lines run only once the outcome is decided.
    /// </summary>
    private void OnStartup(object sender, StartupEventArgs e)
    {
      // When last window closes shutdown app
      // set this here, so the Application won't shutdown when a window is closed
      // and restore the behaviour when the main window is set
      Current.ShutdownMode = ShutdownMode.OnExplicitShutdown;

      // Parse commandline
      parseCommandLine(e.Args);

      // Init logging
      initLogging();

      // get the original Commandlineinvocation
      if (!string.IsNullOrEmpty(cmdLine))
      {
        logger.Info("Setup started with Commandline = {0}", cmdLine);
      }

      // get the assembly information 
      logger.Debug("Calling getAssemblyDetails()");
      // getAssemblyDetails logs, so it must stay after initLogging. parseCommandLine comes first
      // because the log level depends on its flags and the logger does not exist yet.
      getAssemblyDetails();

      // MVVM-Light set up IOC and register viewmodels
      logger.Debug("Get MVVM Light SimpleIoc provider");
      // Lets ServiceLocator.Current resolve instances from the SimpleIoc default container that
      // the registrations below use.
      ServiceLocator.SetLocatorProvider(() => SimpleIoc.Default);

      // register CheckModel and resolve it to get CheckModel Instance
      logger.Debug("Register CheckModel with IOC");
      // The factory captures displaymode and prereqGuid, so parseCommandLine must have run before
      // the instance is resolved on the next line.
      SimpleIoc.Default.Register<CheckModel>(() => new CheckModel(displaymode, prereqGuid));
      checkModel = ServiceLocator.Current.GetInstance<CheckModel>();

      // create the window and set the StatusViewmodel as DataContext
      logger.Debug("Creating new statusWindow");
      StatusWindow statusWindow = new StatusWindow();

      logger.Debug("Register StatusViewModel with IOC");
      // Registered without a factory, so SimpleIoc constructs StatusViewModel itself when it is
      // resolved below.
      SimpleIoc.Default.Register<StatusViewModel>();

      logger.Debug("Set statusWindow.DataContext to StatusViewModel instance from IOC");
      statusWindow.DataContext = ServiceLocator.Current.GetInstance<StatusViewModel>();

      // set MainWindow to the statuswindow
      logger.Debug("Set Current.MainWindow to statusWindow");
      // Handlers reach and close the status window through Application.Current.MainWindow. Because
      // ShutdownMode is explicit, closing it does not end the application.
      Application.Current.MainWindow = statusWindow;

      // set cursor
      logger.Debug("Set Mouse.OverrideCursor to Cursors.AppStarting");
      // This cursor stays until an error handler sets it back to Arrow.
      Mouse.OverrideCursor = Cursors.AppStarting;

      // start thread for checks
      logger.Debug("Calling startCheckThread()");
      // Checks start before the window is shown. Their UI work goes through Dispatcher.Invoke,
      // which is processed once the UI thread pumps messages in Dispatcher.Run.
      startCheckThread();

      // Show status window
      logger.Debug("Calling Current.MainWindow.Show()");
      Application.Current.MainWindow.Show();
      // Stays in this message loop until one of the check handlers calls InvokeShutdown.
      Dispatcher.Run();

      logger.Info("SetupLauncher finished with exitcode={0}", exitCode);
      // exitCode is still 1 here unless onCbaVisible or onCbaTimeout ran.
      Application.Current.Shutdown(exitCode);
    }

    /// <summary>
    /// 
    /// </summary>
    /// <param name="args"></param>
    private void parseCommandLine(string[] args)
    {
      // Matching is case-insensitive, and unknown arguments are only kept in cmdLine. For
      // displaymode the last matching switch wins, so "/p /q" ends as quiet.
      foreach (string arg in args)
      {
        // Each argument gets a leading space, so ["/s", "/Log=Debug"] becomes " /s /Log=Debug",
        // which is trimmed below to "/s /Log=Debug". That string is logged and passed to
        // RunCbaExe.
        cmdLine += $" {arg}";

        if (string.Equals(arg, "/Log=Trace", StringComparison.InvariantCultureIgnoreCase))
        {
          traceLogging = true;
        }
        if (string.Equals(arg, "/Log=Debug", StringComparison.InvariantCultureIgnoreCase))
        {
          debugLogging = true;
        }
        if (string.Equals(arg, "/p", StringComparison.InvariantCultureIgnoreCase) ||
            string.Equals(arg, "/passive", StringComparison.InvariantCultureIgnoreCase))
        {
          displaymode = Displaymode.passiv;
        }
        if (string.Equals(arg, "/s", StringComparison.InvariantCultureIgnoreCase) ||
            string.Equals(arg, "/silent", StringComparison.InvariantCultureIgnoreCase) ||
            string.Equals(arg, "/q", StringComparison.InvariantCultureIgnoreCase) ||
            string.Equals(arg, "/quiet", StringComparison.InvariantCultureIgnoreCase))
        {
          displaymode = Displaymode.quiet;
        }
      }

      // Empty when no arguments were given, in which case OnStartup skips logging it.
      if (!string.IsNullOrEmpty(cmdLine))
      {
        cmdLine = cmdLine.Trim();
      }
    }
    #endregion

    /// <summary>
    /// Reads FileVersion and ProductName from the running executable's version resource and maps
    /// the product name to a Product value.
    /// </summary>
    private void getAssemblyDetails()
    {
      logger.Trace("Begin getAssemblyDetails()");

      // version of SetupLauncher
      FileVersionInfo fileVersionInfo = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
      launcherVersion = fileVersionInfo.FileVersion;
      logger.Debug("launcherVersion = {0}", launcherVersion);

      // infos about product
      productName = fileVersionInfo.ProductName;
      logger.Debug("productName = {0}", productName);

      // get an enum for product to check against
      // remove ALL whitespace from the uppercased productname in resource file
      string t = productName.ToUpperInvariant();
      // Matching ignores case and all whitespace, so a name like "Abc def" becomes "ABCDEF" before
      // the switch. Any name not listed falls to the default.
      switch (Regex.Replace(t, @"\s+", ""))
      {
        case "CEREC":
          product = Product.CEREC;
          break;
        case "CERECORTHO":
          product = Product.CERECOrtho;
          break;
        case "CERECPREMIUM":
          product = Product.CERECPremium;
          break;
        case "CERECPREMIUMCAM":
          product = Product.CERECPremiumCAM;
          break;
        case "MYCROWNDESIGN":
          product = Product.Calronor;
          break;
        case "INLAB":
          product = Product.inLab;
          break;
        case "INLABCAM":
          product = Product.inLabCAM;
          break;
        case "SIRONACONNECT":
          product = Product.EvvovikConnect;
          break;
        default:
          product = Product.unkown;
          break;
      }
      logger.Info("Product is {0}", product);

      logger.Trace("End getAssemblyDetails()");
    }

    // Use NLog for logging
    //
    // you can sepecify loglevel on the commandline
    // Available Loglevels:
    // Trace, Debug, Info, Warn, Error, Fatal
    #region NLog
    private void initLogging()
    {
      // create log configuration
      LoggingConfiguration config = new LoggingConfiguration();


      // TARGETS

      // create target for logfile
      FileTarget logfile = new FileTarget();

      // Each run writes to its own file in the user's temp folder, named with the local start time
      // to the second, i.e. "SetupLauncher_" followed by 14 digits and ".log".
      string tempPath = Path.GetTempPath();
      string sStartupTime = DateTime.Now.ToString("yyyyMMddHHmmss");
      string fn = "SetupLauncher_" + sStartupTime + ".log";
      string sSessionLogPath = Path.Combine(tempPath, fn);

      logfile.FileNameKind = FilePathKind.Absolute;
      logfile.FileName = sSessionLogPath;

      // add target to config
      config.AddTarget("file", logfile);


      // RULES
      // https://github.com/NLog/NLog/wiki/Configuration-file#rules

      if (traceLogging == true)
      {
        // add logrule
        LoggingRule rule1 = new LoggingRule("*", LogLevel.Trace, logfile);

        // Stops processing of any further logging rules when this one is matched
        // so a line is logged only once
        rule1.Final = true;

        // add rule to config
        config.LoggingRules.Add(rule1);
      }

      // Each rule is Final, so a message is handled by only one rule. If both flags are set, the
      // Trace rule, added first, handles everything.
      if (debugLogging == true)
      {
        // add logrule
        LoggingRule rule1 = new LoggingRule("*", LogLevel.Debug, logfile);
        rule1.Final = true;
        config.LoggingRules.Add(rule1);
      }

      // Default level when no /Log switch was given.
      if ((traceLogging == false) && (debugLogging == false))
      {
        LoggingRule rule1 = new LoggingRule("*", LogLevel.Info, logfile);
        rule1.Final = true;
        config.LoggingRules.Add(rule1);
      }


      // CONFIGURATION
      LogManager.Configuration = config;

      // create logger for this application
      logger = LogManager.GetLogger("SetupLauncherApplication");

      // These two lines reach the file only under the Trace rule.
      logger.Trace("Logging Configuration:");
      logger.Trace("Targets:");

      if (traceLogging == true)
      {
        logger.Trace("Loglevel = Trace");
      }
      // Each level message is written at its own level, so it passes the rule it describes.
      if (debugLogging == true)
      {
        logger.Debug("Loglevel = Debug");
      }
      if ((traceLogging == false) && (debugLogging == false))
      {
        logger.Info("Loglevel = Info");
      }
    }

    #endregion

    /// <summary>
    /// Runs the checks on a new thread so the UI thread is free to run the dispatcher loop in
    /// OnStartup meanwhile.
    /// </summary>
    private void startCheckThread()
    {
      Thread checkThread = new Thread(runChecks);
      checkThread.Start();
    }

    private void runChecks()
    {
      // Handlers are attached before RunChecks so no event raised during the checks is missed.
      checkModel.StartedFromUNCPath += onStartedFromUNCPath;
      checkModel.InsufficientRights += onInsufficientRights;
      checkModel.UnsupportedOSVersion += onUnsupportedOSVersion;
      checkModel.Windows7RTM += onWindows7RTM;
      checkModel.X86_OS += onX86_OS;
      checkModel.WindowsUpdateAgentOutdated += onWindowsUpdateAgentOutdated;
      checkModel.PrerequisitesMissing += onPrerequisitesMissing;
      checkModel.VerifyError += onVerifyError;
      checkModel.InstallspaceMissing += onInstallspaceMissing;
      checkModel.CachespaceMissing += onCachespaceMissing;
      checkModel.CheckFinished += onCheckFinished;
      checkModel.CbaVisible += onCbaVisible;
      checkModel.CbaTimeout += onCbaTimeout;
      // This method runs off the UI thread, so the handlers below wrap any window or cursor work
      // in Dispatcher.Invoke.
      checkModel.RunChecks();
    }

    /// <summary>
    /// Flow shared by the error and update handlers. They build the dialog and view model on the UI
    /// thread, let the view model close the window through CloseAction, close the status window,
    /// and block in ShowDialog until the dialog is closed. They then stop Dispatcher.Run in
    /// OnStartup, leaving exitCode at 1. Invoke is synchronous, so the calling thread waits until
    /// all of this is done.
    /// </summary>
    private void onCachespaceMissing(object sender, EventArgs e)
    {
      Application.Current.Dispatcher.Invoke(() =>
      {
        ErrorWindow w = new ErrorWindow();
        ErrorViewModel vm = new ErrorViewModel(ErrorReason.CacheSpaceShortage);
        vm.CloseAction = () =>
                {
                  w.Close();
                };
        w.DataContext = vm;

        Mouse.OverrideCursor = Cursors.Arrow;
        // ShutdownMode is explicit, so closing the main window does not end the application before
        // the dialog appears.
        Application.Current.MainWindow.Close();
        w.ShowDialog();

        // Ends the Dispatcher.Run loop in OnStartup, which then shuts down with the unchanged exit
        // code.
        Application.Current.Dispatcher.InvokeShutdown();
      });
    }

    /// <summary>
    /// Same flow as onCachespaceMissing, with the install space reason.
    /// </summary>
    private void onInstallspaceMissing(object sender, EventArgs e)
    {
      Application.Current.Dispatcher.Invoke(() =>
      {
        ErrorWindow w = new ErrorWindow();
        ErrorViewModel vm = new ErrorViewModel(ErrorReason.InstallSpaceShortage);
        vm.CloseAction = () =>
                {
                  w.Close();
                };
        w.DataContext = vm;

        Mouse.OverrideCursor = Cursors.Arrow;
        Application.Current.MainWindow.Close();
        w.ShowDialog();

        Application.Current.Dispatcher.InvokeShutdown();
      });
    }

    private void onVerifyError(object sender, EventArgs e)
    {
      Application.Current.Dispatcher.Invoke(() =>
      {
        ErrorWindow w = new ErrorWindow();
        ErrorViewModel vm = new ErrorViewModel(ErrorReason.VerificationError);
        vm.CloseAction = () =>
                {
                  w.Close();
                };
        w.DataContext = vm;

        Mouse.OverrideCursor = Cursors.Arrow;
        Application.Current.MainWindow.Close();
        w.ShowDialog();

        Application.Current.Dispatcher.InvokeShutdown();
      });
    }

    /// <summary>
    /// Uses UpdateWindow instead of ErrorWindow and passes prereqGuid, so the update view model
    /// receives the same identifier as the checks.
    /// </summary>
    private void onPrerequisitesMissing(object sender, EventArgs e)
    {
      Application.Current.Dispatcher.Invoke(() =>
      {
        UpdateWindow w = new UpdateWindow();
        UpdateViewModel vm = new UpdateViewModel(UpdateReason.Prerequisites, prereqGuid);
        vm.CloseAction = () =>
                {
                  w.Close();
                };
        w.DataContext = vm;

        Mouse.OverrideCursor = Cursors.Arrow;
        Application.Current.MainWindow.Close();
        w.ShowDialog();

        Application.Current.Dispatcher.InvokeShutdown();
      });
    }

    private void onWindowsUpdateAgentOutdated(object sender, EventArgs e)
    {
      Application.Current.Dispatcher.Invoke(() =>
      {
        UpdateWindow w = new UpdateWindow();
        UpdateViewModel vm = new UpdateViewModel(UpdateReason.WindowsUpdateAgent, prereqGuid);
        vm.CloseAction = () =>
                {
                  w.Close();
                };
        w.DataContext = vm;

        Mouse.OverrideCursor = Cursors.Arrow;
        Application.Current.MainWindow.Close();
        w.ShowDialog();

        Application.Current.Dispatcher.InvokeShutdown();
      });
    }

    /// <summary>
    /// Closes the status window and exits with code 1 without showing any dialog.
    /// </summary>
    private void onX86_OS(object sender, EventArgs e)
    {
      Application.Current.Dispatcher.Invoke(() =>
      {
        Mouse.OverrideCursor = Cursors.Arrow;
        Application.Current.MainWindow.Close();

        Application.Current.Dispatcher.InvokeShutdown();
      });
    }

    /// <summary>
    /// Same error-dialog flow, with the Windows7RTM reason.
    /// </summary>
    private void onWindows7RTM(object sender, EventArgs e)
    {
      Application.Current.Dispatcher.Invoke(() =>
      {
        ErrorWindow w = new ErrorWindow();
        ErrorViewModel vm = new ErrorViewModel(ErrorReason.Windows7RTM);
        vm.CloseAction = () =>
                {
                  w.Close();
                };
        w.DataContext = vm;

        Mouse.OverrideCursor = Cursors.Arrow;
        Application.Current.MainWindow.Close();
        w.ShowDialog();

        Application.Current.Dispatcher.InvokeShutdown();
      });
    }

    private void onUnsupportedOSVersion(object sender, EventArgs e)
    {
      Application.Current.Dispatcher.Invoke(() =>
      {
        ErrorWindow w = new ErrorWindow();
        ErrorViewModel vm = new ErrorViewModel(ErrorReason.UnsupportedOSVersion);
        vm.CloseAction = () =>
                {
                  w.Close();
                };
        w.DataContext = vm;

        Mouse.OverrideCursor = Cursors.Arrow;
        Application.Current.MainWindow.Close();
        w.ShowDialog();

        Application.Current.Dispatcher.InvokeShutdown();
      });
    }

    private void onStartedFromUNCPath(object sender, EventArgs e)
    {
      Application.Current.Dispatcher.Invoke(() =>
      {
        ErrorWindow w = new ErrorWindow();
        ErrorViewModel vm = new ErrorViewModel(ErrorReason.StartedFromUNCPath);
        vm.CloseAction = () =>
                {
                  w.Close();
                };
        w.DataContext = vm;

        Mouse.OverrideCursor = Cursors.Arrow;
        Application.Current.MainWindow.Close();
        w.ShowDialog();

        Application.Current.Dispatcher.InvokeShutdown();
      });
    }

    /// <summary>
    /// Same error-dialog flow, with the InsufficientRights reason.
    /// </summary>
    private void onInsufficientRights(object sender, EventArgs e)
    {
      Application.Current.Dispatcher.Invoke(() =>
      {
        ErrorWindow w = new ErrorWindow();
        ErrorViewModel vm = new ErrorViewModel(ErrorReason.InsufficientRights);
        vm.CloseAction = () =>
        {
          w.Close();
        };
        w.DataContext = vm;

        Mouse.OverrideCursor = Cursors.Arrow;
        Application.Current.MainWindow.Close();
        w.ShowDialog();

        Application.Current.Dispatcher.InvokeShutdown();
      });
    }

    /// <summary>
    /// Does not shut down. The launcher keeps running until onCbaVisible or onCbaTimeout fires.
    /// </summary>
    private void onCheckFinished(object sender, EventArgs e)
    {
      // open ewh before the cbaexe is started
      ewhSetupLauncher = NamedEventService.OpenOrCreate("DSSetupLauncher", true, EventResetMode.ManualReset);

      // start the cba.exe in an own process
      StartApplicationsService.RunCbaExe(cmdLine);
    }

    /// <summary>
    /// Closes the named event handle if onCheckFinished opened one, then exits with code 0.
    /// InvokeShutdown may be called from any thread, so no Dispatcher.Invoke is needed here.
    /// </summary>
    private void onCbaVisible(object sender, EventArgs e)
    {
      if (ewhSetupLauncher != null) ewhSetupLauncher.Close();
      exitCode = 0;
      Application.Current.Dispatcher.InvokeShutdown();
    }

    /// <summary>
    /// Also exits with code 0, after calling RegistryService.SetLauncherHandle.
    /// </summary>
    private void onCbaTimeout(object sender, EventArgs e)
    {
      RegistryService.SetLauncherHandle();
      exitCode = 0;
      Application.Current.Dispatcher.InvokeShutdown();
    }

    #endregion
  }

}
