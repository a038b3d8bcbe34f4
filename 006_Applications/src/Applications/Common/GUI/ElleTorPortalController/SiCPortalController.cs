/*
 * Hosts a set of portal client objects loaded from one assembly and routes calls and events
 * between them and the host application. On construction, the newest revision folder under the
 * client folder next to the executing assembly is copied over the client assembly, and a lab
 * profile client is started in the background. Entries for each client type are kept in
 * portalClientList, and getRunningPortalClient finds the first entry of a type. Host calls such as
 * creating orders, entry points, visibility and environment data are forwarded to the matching
 * client. Client events are wired by AddEventHandlers back to methods here, which either raise
 * this class's own events for the host or fall back to local handling through the registry, a WPF
 * message box or the static step-menu manager. Login, case, order and 3D-model state are cached in
 * fields so that clients started later can be brought up to date.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using LansaBex;
using LansaBex.PortalOrder;
using LansaBex.PortalReceiveOrder;
using SiControls.Manager;

#endregion

namespace ElleTorPortalController
{
    public class SiCPortalController : SiIPortalController
    {
        #region Private properties

        /// <summary>
        /// A revision folder that already contains a file of this name is left in place by
        /// checkForClientUpdate, and its assembly is not copied over the current one.
        /// </summary>
        private const string updateLogFileName = "user.log";
        /// <summary>
        /// File name of the client assembly, both in the base folder and inside each revision
        /// folder; Initialize deletes it from the download folder before its retry.
        /// </summary>
        private const string portalClientAssemblyName = "Evvovik.PortalClient.dll";
        /// <summary>
        /// Subfolder next to the executing assembly that holds the client assembly; it is also the
        /// registry subkey used by the config fallbacks further down.
        /// </summary>
        private const string portalClientAssemblyFolder = "ConnectPortal";
        /// <summary>
        /// Only subdirectories of the base folder whose names start with this prefix are treated as
        /// update revisions; the StartsWith match is case-sensitive.
        /// </summary>
        private const string updatePrefix = "Rev";
        /// <summary>
        /// One entry per started client. Lookups take the first entry whose ClientType matches, so
        /// both places that add entries first check for an existing one of the same type.
        /// </summary>
        private readonly List<SiCPortalClientData> portalClientList = new List<SiCPortalClientData>();
        /// <summary>
        /// Receives step-menu item functions through DoClientStepMenuItemFunctionAsync; it is
        /// assigned only in getOrCreatePortalClient, when a new entry of one of the three
        /// order-handling types is created.
        /// </summary>
        private SiCPortalClientData stepMenuClient = null;
        /// <summary>
        /// Source URIs of resource dictionaries already merged into the application, so that the
        /// same dictionary is merged only once.
        /// </summary>
        private readonly List<Uri> addedResources = new List<Uri>();
        /// <summary>
        /// Created lazily on the first client creation and shared by all later ones; Initialize
        /// sets it to null before its retry so that the next creation builds a new manager.
        /// </summary>
        private SiCPortalAssemblyManager AssemblyController { get; set; }
        /// <summary>
        /// Last login reported by a client; it is passed to every StartAsync call and cleared by
        /// OnUserLoggedOut. Null means no user is known.
        /// </summary>
        private SiCPortalUserLoginData userLoginData;
        /// <summary>
        /// Once true it stays true. It is set after the first client initialization or the retry,
        /// and from then on forces m_bUpdateForbidden on every later initialization.
        /// </summary>
        private bool isUpdateForbiddenByHost;
        /// <summary>
        /// Order parked by OnShowOrderAsync while the target client still has to be started;
        /// SendConfigurationEntryPointAsync and DoSendReceiveOrderAsync consume it and reset it to
        /// null.
        /// </summary>
        private object currentClientOrder = null;
        /// <summary>
        /// Registry subkey read in the constructor to decide which settings base path is used.
        /// </summary>
        private const string registryConnectPath = "ConnectPortal";
        /// <summary>
        /// Cached case status returned by OnRequestCurrentCaseStatus; it is updated even when no
        /// order client is running, so later queries still see the last change.
        /// </summary>
        private SiEPortalCaseStatus caseStatus = SiEPortalCaseStatus.Closed;

        /// <summary>
        /// This value defines if the news entry of the website should be shown
        /// Could be changed in connect plugin settings
        /// </summary>
        private bool showOrderEnabled = true;

        /// <summary>
        /// Cached order status; it is pushed to a chat client when the chat is started in
        /// SendChatEntryPointAsync.
        /// </summary>
        private SiEPortalOrderStatus orderStatus = SiEPortalOrderStatus.None;
        /// <summary>
        /// Cached 3D-model status, pushed to chat and order clients; OnClosePortal resets a
        /// Deactivate value to None when the order client closes.
        /// </summary>
        private SiEPortal3DModelStatus modelStatus = SiEPortal3DModelStatus.None;
        #endregion


        /// <summary>
        /// Falls ein LaborProfil-LaborOrder Auftrag existiert, dann dessen OrderNumber beinhalten, ansonsten null
        /// </summary>
        public string OrderNumber { get; set; }

        /// <summary>
        /// Update payload reported by a client through OnAddUpdateToInstall; this class only
        /// collects it and never writes it to disk.
        /// </summary>
        public struct PortalClientUpdate
        {
            public string FilePath { get; set; }
            public byte[] RawData { get; set; }
        }

        /// <summary>
        /// Grows by one item for each reported update and is never cleared inside this class.
        /// </summary>
        public List<PortalClientUpdate> PortalClientUpdates = new List<PortalClientUpdate>();

        public SiCPortalController(SiCPortalControlData.SiSPortalComProductInfo productInfo)
        {
            // The steps run in a fixed order: install a pending revision, choose the settings
            // registry path, then start the lab profile client. Any exception is logged and
            // swallowed, so a constructed controller may have no clients.
            try
            {
                // The base folder is derived from the location of the executing assembly, so it
                // follows where this assembly is deployed rather than the working directory.
                var baseFolder = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), portalClientAssemblyFolder);
                // Must run before any client is created, because it may overwrite the assembly
                // file that SiCPortalAssemblyManager later loads.
                checkForClientUpdate(baseFolder);

                // first try to use cerec-settings
                SiCPortalRegistryHelper.basePath = "Software/EVVOVIK Dental Systems/CADCAM/Cerec Connect/Settings/";
                // if no cerec-settings use inlab-settings
                if (string.IsNullOrEmpty(SiCPortalRegistryHelper.GetConfigString((SiCPortalRegistryHelper.SiERegistryScope.System), registryConnectPath, "WebServiceURL", "")))
                {
                    // Fallback used when the first settings path gives an empty WebServiceURL;
                    // because the read uses an empty default, a missing key leads here as well.
                    // basePath is static, so the choice affects every later registry call.
                    SiCPortalRegistryHelper.basePath = "Software/EVVOVIK Dental Systems/CADCAM/InLab/Settings/";
                }

                // With a debugger attached, no client is loaded at construction, so such sessions
                // start with an empty client list.
                if(!Debugger.IsAttached)
                {
                    SiCPortalLogger.Instance.Debug("PortalClient will be loaded");
                    initializeLabProfileClient(productInfo);
                }
            }
            catch (Exception ex)
            {
                SiCPortalLogger.Instance.Warn("Initialization failed", ex);
            }
            
            

        }

        private void initializeLabProfileClient(SiCPortalControlData.SiSPortalComProductInfo productInfo)
        {
            try
            {
                // Builds control data for lab profile mode with the product name and version and
                // the same download folder, creates or reuses the entry, and then runs the
                // client's Initialize on a thread-pool task without waiting for it.
                var controlData = new SiCPortalControlData();
                controlData.m_infoConfigGui = new SiCPortalControlData.SiSPortalGuiConfigurationInfo();
                controlData.m_infoConfigGui.m_ePortalClientModus = SiCPortalControlData.SiEPortalClientModus.LabProfile;
                controlData.m_infoProduct.m_sProduct = productInfo.m_sProduct;
                controlData.m_infoProduct.m_sVersion = productInfo.m_sVersion;
                // The same folder the constructor computed; getOrCreatePortalClient hands it to
                // SiCPortalAssemblyManager when the manager does not exist yet.
                controlData.m_infoConfigGui.m_sDownloadFolderAssembly = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), portalClientAssemblyFolder);

                var envData = new SiCPortalEnvironmentData();

                var clientData = getOrCreatePortalClient(controlData);
#pragma warning disable CS4014 // Da dieser Aufruf nicht abgewartet wird, wird die Ausführung der aktuellen Methode fortgesetzt, bevor der Aufruf abgeschlossen ist
                // The entry's ControlData is not stored here, so a later Initialize for the lab
                // profile type still takes the full initialization branch in
                // initializePortalClientAssembly. Exceptions inside this task are not observed by
                // this method.
                Task.Factory.StartNew(() => clientData.PortalClient.Initialize(controlData, envData, Guid.Empty, null));
#pragma warning restore CS4014 // Da dieser Aufruf nicht abgewartet wird, wird die Ausführung der aktuellen Methode fortgesetzt, bevor der Aufruf abgeschlossen ist
            }
            catch (Exception ex)
            {
                SiCPortalLogger.Instance.Warn("Could not load PortalClient at startup", ex);
            }
        }
                

        public SiEPortalControlMessage Initialize(SiCPortalControlData controlData, SiCPortalEnvironmentData environmentData, object guiContainer)
        {
            // Makes at most two attempts. The first allows updates. On RestartRequest,
            // ApplicationUpdate or Error, the loaded assembly is dropped, the client assembly file
            // is deleted, and a second attempt runs with updates forbidden; its result is returned
            // as it is.
            var message = initializePortalClientAssembly(controlData, environmentData, guiContainer, true);
            
            if (message == SiEPortalControlMessage.RestartRequest || message == SiEPortalControlMessage.ApplicationUpdate || message == SiEPortalControlMessage.Error)
            {

                #region Fix for infinity update retries

                // With the manager gone, the next getOrCreatePortalClient builds a new
                // SiCPortalAssemblyManager and loads again, provided no entry of that type is
                // already in the list.
                if (AssemblyController != null)
                {
                    AssemblyController.UsedAssembly = null;
                    AssemblyController = null;
                }

                // The path is joined with a backslash; deleting the file means the retry does not
                // find it in the download folder.
                if (File.Exists(controlData.m_infoConfigGui.m_sDownloadFolderAssembly + "\\" + portalClientAssemblyName))
                    File.Delete(controlData.m_infoConfigGui.m_sDownloadFolderAssembly + "\\" + portalClientAssemblyName);

                #endregion

                // Passing false makes the second attempt set m_bUpdateForbidden and
                // isUpdateForbiddenByHost.
                message = initializePortalClientAssembly(controlData, environmentData, guiContainer, false);
            }

            return message;
        }


        /// <summary>
        /// starting point of the whole connect portal framework.
        /// Loads the necessary client depending on controlData
        /// </summary>
        /// <param name="controlData">controls what kind of client should be loaded</param>
        /// <param name="environmentData">passes relevant registry entries</param>
        /// <param name="guiContainer">container that should be filled with the controls of the portal hub class</param>
        /// <param name="checkForUpdate">update needs to be checked for</param>
        /// <returns>SiEPortalControlMessage containing initialization result message</returns>
        private SiEPortalControlMessage initializePortalClientAssembly(SiCPortalControlData controlData, SiCPortalEnvironmentData environmentData, object guiContainer, bool checkForUpdate)
        {
            var message = SiEPortalControlMessage.Success;

            // Mode None restarts the receive-side entry, the type ConvertClientModeToType also
            // assigns to None. No assembly is loaded; the code only ensures an entry without
            // PortalClient exists and refreshes its id.
            if (controlData.m_infoConfigGui.m_ePortalClientModus == SiCPortalControlData.SiEPortalClientModus.None)
            {
                // restarting a client
                var restartClient = getRunningPortalClient(SiEPortalClientType.InLabReceiveOrder);
                if (restartClient == null)
                {
                    // This placeholder has no PortalClient, which is why several loops check
                    // PortalClient for null and DeleteAllClientsAsync removes this type before
                    // touching PortalClient.
                    restartClient = new SiCPortalClientData();
                    restartClient.ClientType = SiEPortalClientType.InLabReceiveOrder;
                    portalClientList.Add(restartClient);
                }
                restartClient.PortalClientId = controlData.m_sPortalClientId;
                // Opening the case forwards the status to a running order client and caches it for
                // later queries.
                CaseStatusChanged(SiEPortalCaseStatus.Open);
                message = SiEPortalControlMessage.Success;
            }
            else
            {
                
                try
                {
                    // only needed in economics...
                    if (controlData.m_infoProduct.m_sProduct.ToLower().Contains("cerec"))
                        SiCPortalRegistryHelper.basePath = "Software/EVVOVIK Dental Systems/CADCAM/Cerec Connect/Settings/";
                    else if (controlData.m_infoProduct.m_sProduct.ToLower().Contains("inlab"))
                        SiCPortalRegistryHelper.basePath = "Software/EVVOVIK Dental Systems/CADCAM/InLab/Settings/";
                }
                catch
                {
                    SiCPortalLogger.Instance.Warn("unhandled exception occured");
                }

                SiCPortalLogger.Instance.EnterCall("Start Initialize");


              
                try
                {
                    // Reuses the list entry for the mode's client type or creates one. A null
                    // result makes the dereference below throw, and the catch then returns Error.
                    var clientData = getOrCreatePortalClient(controlData);

                    if (clientData.PortalClient == null)
                    {
                        //create Client failed
                        message = SiEPortalControlMessage.Error;
                    }
                    else
                    {
                        // Updates are forbidden on the retry, after the host has forbidden them
                        // once, or in DateTime mode. The flag is stored so that later calls keep
                        // it.
                        if(!checkForUpdate || isUpdateForbiddenByHost || controlData.m_infoConfigGui.m_ePortalClientModus == SiCPortalControlData.SiEPortalClientModus.DateTime)
                        {
                            controlData.m_infoConfigGui.m_bUpdateForbidden = true;
                            isUpdateForbiddenByHost = true;
                        }
                        // ControlData serves as the marker that an entry is already initialized:
                        // only the first call for an entry runs PortalClient.Initialize and stores
                        // the data, the environment and the GUI container. A reused entry keeps
                        // its old values.
                        if(clientData.ControlData == null)
                        {
                            clientData.PortalClient.Initialize(controlData, environmentData, Guid.Empty, guiContainer);
                            clientData.EnvironmentData = environmentData;
                            clientData.ControlData = controlData;
                            clientData.GuiControl = guiContainer;
                            // After any first initialization, updates stay forbidden for the rest
                            // of this controller's life, including for other client types.
                            isUpdateForbiddenByHost = true;
                        }
                    }

                    // Marks the entry as in the foreground; OnShowOrderAsync reuses only
                    // foreground clients, and DeleteClientAsync acts only on them.
                    clientData.IsInBackground = false;
                }
                catch (Exception ex)
                {
                    SiCPortalLogger.Instance.Error("Error unknown Initializing PortalClient Assemblies");
                    SiCPortalLogger.Instance.Error(ex);
                    SiCPortalLogger.Instance.LeaveCall("Start Initialize");
                    return SiEPortalControlMessage.Error;
                }
            }

            return message;
        }

        /// <summary>
        /// gets running portalClients of provided type, if such exist
        /// </summary>
        /// <param name="type">type of client to get</param>
        /// <returns>SiCPortalClientData if found, otherwise null</returns>
        private SiCPortalClientData getRunningPortalClient(SiEPortalClientType type)
        {
            // Linear search that returns the first match or null; because of the
            // one-entry-per-type rule, this is the only entry of that type.
            return portalClientList.FirstOrDefault(c => c.ClientType == type);
        }

        /// <summary>
        /// establishes a client of provided type. First dismisses, if a running client of this type is already known, and returns running instance then.
        /// </summary>
        /// <param name="controlData">type of client to be started</param>
        /// <returns>current portalClient in SiCPortalClientData</returns>
        private SiCPortalClientData getOrCreatePortalClient(SiCPortalControlData controlData)
        {
            // Returns the existing entry for the mode's type with a refreshed PortalClientId, or a
            // new entry that is listed and has its events wired. On load failure it returns an
            // unlisted entry without PortalClient, and it returns null only when CreateInstance
            // yields null. An unknown mode makes ConvertClientModeToType throw before the try.
            var mode = controlData.m_infoConfigGui.m_ePortalClientModus;
            SiCPortalClientData currentClient = null;
            var clientType = ConvertClientModeToType(mode);

            try
            {
                

                var assemblyStarted = false;

                // An existing entry is used even when its PortalClient is null, as with the
                // restart placeholder, so no assembly is loaded for that type.
                currentClient = portalClientList.FirstOrDefault(c => c.ClientType == clientType);
                if (currentClient != null)
                {
                    currentClient.PortalClientId = controlData.m_sPortalClientId;
                    assemblyStarted = true;

                    SiCPortalLogger.Instance.Debug("running Client found in List of Clients");
                }

                if (!assemblyStarted)
                {
                    currentClient = new SiCPortalClientData();

                    // portal client ist noch nicht verfügbar
                    // portal assembly laden und instanziieren
                    if (AssemblyController == null)
                    {
                        SiCPortalLogger.Instance.Debug("Create AssemblyController");
                        // The download folder of the first caller is fixed for the manager's
                        // lifetime; later callers reuse that manager until Initialize resets it.
                        AssemblyController = new SiCPortalAssemblyManager(controlData.m_infoConfigGui.m_sDownloadFolderAssembly, portalClientAssemblyName);
                    }
                    SiCPortalLogger.Instance.Debug("Load Assembly");
                    // LoadAssembly runs for every new entry, not only when the manager is created,
                    // and CreateInstance then builds a separate instance for that entry.
                    var loadState = AssemblyController.LoadAssembly();
                    if (loadState == SiCPortalAssemblyManager.LoadAssemblyStates.Successful)
                    {
                        SiCPortalLogger.Instance.Debug("Load Assembly successful");

                        try
                        {
                            SiCPortalLogger.Instance.Info("Create PortalClient Instance");
                            // Assembly.CreateInstance looks up the type named by
                            // PortalManagerHubName and returns null when the assembly has no such
                            // type; that case is handled next.
                            var instance =
                                AssemblyController.UsedAssembly.CreateInstance(
                                    SiCPortalAssemblyManager.PortalManagerHubName);
                            if (instance == null)
                            {
                                OnLogError("could not instanciate PortalClient", null, GetType().ToString(), AssemblyController.ToString(), 0);
                                return null;
                            }

                            // The as cast yields null when the object does not implement
                            // SiIPortalInterface. The entry is listed before its events are wired,
                            // so an exception in AddEventHandlers leaves it in the list while the
                            // catch below returns it.
                            currentClient.PortalClient = instance as SiIPortalInterface;
                            portalClientList.Add(currentClient);
                            AddEventHandlers(currentClient.PortalClient);
                            // ClientType is assigned only after the list insertion and the event
                            // wiring; until then the entry cannot be found by type.
                            currentClient.ClientType = clientType;

                            currentClient.PortalClientId = controlData.m_sPortalClientId;

                            SiCPortalLogger.Instance.Info("Create PortalClient Instance successful");
                        }
                        catch (Exception ex)
                        {
                            SiCPortalLogger.Instance.Warn($"Error unknown in Get PortalClient Assembly: {ex}");
                            SiCPortalLogger.Instance.LeaveCall("Start Initialize");

                            return currentClient;
                        }

                        // Sets the settings registry path from the created client type, overriding
                        // the choice made by the constructor or initializePortalClientAssembly;
                        // other types leave the path as it is.
                        if (clientType == SiEPortalClientType.CerecModule_Generic ||
                                     clientType == SiEPortalClientType.CerecModule_OrderEntry)
                        {
                            SiCPortalRegistryHelper.basePath =
                                "Software/EVVOVIK Dental Systems/CADCAM/Cerec Connect/Settings/";
                        }
                        else if (clientType == SiEPortalClientType.InLabOrder)
                        {
                            SiCPortalRegistryHelper.basePath =
                                "Software/EVVOVIK Dental Systems/CADCAM/InLab/Settings/";
                        }
                    }
                    else
                    {
                        // Every failure state logs and returns the unlisted entry without
                        // PortalClient, which initializePortalClientAssembly turns into Error.
                        if (loadState == SiCPortalAssemblyManager.LoadAssemblyStates.ErrorUnknown)
                        {
                            SiCPortalLogger.Instance.Error("Error unknown");
                            SiCPortalLogger.Instance.LeaveCall("Start Initialize");
                            return currentClient;
                        }

                        if (loadState == SiCPortalAssemblyManager.LoadAssemblyStates.ErrorFileNotFound)
                        {
                            SiCPortalLogger.Instance.Error("Error File not found");
                            SiCPortalLogger.Instance.LeaveCall("Start Initialize");
                            return currentClient;
                        }

                        SiCPortalLogger.Instance.Error("Error unknown");
                        SiCPortalLogger.Instance.LeaveCall("Start Initialize");
                        return currentClient;
                    }

                    // Only a newly created entry of these three types becomes stepMenuClient, and
                    // the most recently created one wins.
                    if (clientType == SiEPortalClientType.CerecModule_OrderEntry ||
                            clientType == SiEPortalClientType.CerecModule_Generic || clientType == SiEPortalClientType.InLabOrder)
                    {
                        stepMenuClient = currentClient;
                    }
                }

                // Outside Chat mode, and only while the host has not subscribed OnStepMenuAction,
                // the static step-menu manager is pointed at this instance so that item functions
                // reach stepMenuClient. This runs for reused entries too.
                if (controlData.m_infoConfigGui.m_ePortalClientModus !=
                                SiCPortalControlData.SiEPortalClientModus.Chat)
                {
                    // muss vorher gesetzt worden sein, sonst wird ein Standard unbar von EVVOVIK genutzt
                    if (this.OnStepMenuAction == null)
                    {
                        SiCPortalStepMenuManager.DoOwnStepMenuItemFunction = this.onOwnStepMenuItemFunctionAsync;
                    }
                }

                return currentClient;
            }
            catch (Exception ex)
            {
                // Any other exception returns whatever currentClient holds at that moment: null,
                // an existing entry, or a new entry that is only partly built.
                SiCPortalLogger.Instance.Error("Error unknown");
                SiCPortalLogger.Instance.Error(ex);
                SiCPortalLogger.Instance.LeaveCall("Start Initialize");

                return currentClient;
            }
        }

        /// <summary>
        /// checks existing assemblys on client update (files with the pattern "Rev*");
        /// </summary>
        /// <param name="baseFolder">path to the base folder containing the assemblys</param>
        private void checkForClientUpdate(string baseFolder)
        {
            // Keeps only the newest revision folder by creation time and deletes the others
            // recursively. The newest folder's assembly is then copied over the one in the base
            // folder unless that folder contains the update log file, and the folder is deleted
            // only after a successful copy.
            if (Directory.Exists(baseFolder))
            {
                DirectoryInfo newestRevisionFolder = null;
                // Worked case: if RevA was created before RevB, whichever GetDirectories returns
                // first is kept at first, and meeting the second deletes the older of the two, so
                // RevB remains in either order.
                foreach (var folder in Directory.GetDirectories(baseFolder))
                {
                    var revisionDirectory = new DirectoryInfo(folder);
                    if (revisionDirectory.Name.StartsWith(updatePrefix))
                    {
                        // The first matching folder is taken without any comparison, so with a
                        // single revision folder nothing is deleted.
                        if (newestRevisionFolder == null)
                        {
                            newestRevisionFolder = revisionDirectory;
                        }
                        else
                        {
                            try
                            {
                                var version = new DirectoryInfo(folder);
                                var creationTime = version.CreationTime;
                                var currentCreationTime = newestRevisionFolder.CreationTime;
                                // On equal creation times, the folder already chosen is kept and
                                // the one seen later is deleted.
                                if (creationTime > currentCreationTime)
                                {
                                    Directory.Delete(newestRevisionFolder.FullName, true);
                                    newestRevisionFolder = new DirectoryInfo(folder);
                                }
                                else
                                {
                                    Directory.Delete(folder, true);
                                }
                            }
                            catch (Exception ex)
                            {
                                // A failed delete is only logged; the current choice stays as it
                                // was, the folder that could not be deleted stays on disk, and the
                                // loop continues.
                                SiCPortalLogger.Instance.Warn("Error while parsing Version number", ex);
                            }
                        }
                    }
                }

                // A revision folder that holds the update log file is skipped and left in place,
                // so no copy happens on this start.
                if (newestRevisionFolder != null && !File.Exists(Path.Combine(newestRevisionFolder.FullName, updateLogFileName)))
                {
                    try
                    {
                        // InstallClientUpdate catches its own exceptions and returns false, so
                        // after a failure the revision folder survives and the copy is tried again
                        // the next time a controller is constructed.
                        if (InstallClientUpdate(
                            Path.Combine(newestRevisionFolder.FullName, portalClientAssemblyName),
                            Path.Combine(baseFolder, portalClientAssemblyName)))
                        {
                            Directory.Delete(newestRevisionFolder.FullName, true);
                        }
                    }
                    catch (Exception ex)
                    {
                        SiCPortalLogger.Instance.Warn("Error while accessing Assembly-Files", ex);
                    }
                }
            }
        }

        /// <summary>
        /// this Method informs the client of type "clientToInform" of the defined visibility
        /// </summary>
        /// <param name="mode">visibility mode</param>
        /// <param name="clientToInform">clientType that should be informed</param>
        public void PassVisibilityToClient(SiEPortalVisibilityMode mode, SiEPortalClientType clientToInform)
        {
            // Applies the mode to every listed entry of that type that has a PortalClient; entries
            // without one, such as the restart placeholder, are skipped.
            foreach (SiCPortalClientData portalClientData in portalClientList)
            {
                if (portalClientData.ClientType == clientToInform && portalClientData.PortalClient != null)
                {
                    portalClientData.PortalClient.SetVisibilityMode(mode);
                }
            }
        }

        public void PassEnvironmentDataToClient(SiCPortalEnvironmentData environmentData)
        {
            // Each client's call runs on its own thread-pool task. WaitAll blocks the caller until
            // all of them have ended and rethrows any failures as an AggregateException.
            var tasks = new List<Task>();
            foreach (var clientData in this.portalClientList)
            {
                if (clientData.PortalClient != null)
                {
                    // clientData is the foreach variable, which C# 5 and later scope per
                    // iteration, so each lambda captures its own entry.
                    tasks.Add(Task.Factory.StartNew(() => clientData.PortalClient.SetEnvironmentDataAsync(environmentData)));
                }
            }

            Task.WaitAll(tasks.ToArray());
        }

        public void CaseStatusChanged(SiEPortalCaseStatus status)
        {
            // Forwards only to a running order client. The status is cached in either case, so
            // OnRequestCurrentCaseStatus still answers when no such client exists.
            var inLabClient = getRunningPortalClient(SiEPortalClientType.InLabOrder);

            if (inLabClient != null)
            {
                inLabClient.PortalClient.CaseStatusChanged(status);
            }

            caseStatus = status; //set case status member to retain the state for later creation of InLabClients
        }

        public event Action<SiEPortalReceiveOrderMessage, string, string, string> OnSendReceiveOrderMessageResponse;
        public void DoSendReceiveOrderMessage(SiEPortalReceiveOrderMessage message, string portalClientId, string fileName, string orderNumber = null)
        {
            // Relays to the host only when a subscriber exists; otherwise the message appears only
            // in the log lines.
            SiCPortalLogger.Instance.EnterCall("Start to Core: ReceiveOrderMessage " + message.ToString() + " " + fileName);
            
            if (OnSendReceiveOrderMessageResponse != null)
            {
                OnSendReceiveOrderMessageResponse(message, portalClientId, fileName, orderNumber);
            }
            
            SiCPortalLogger.Instance.LeaveCall("Start to Core: ReceiveOrderMessage " + message.ToString() + " " + fileName);
        }

        public void OnOpenCaseFile(string fileName, string orderNumber)
        {
            // Tells the host to open the exported case file and then asks the host to hide the
            // order client. Nothing is sent when no order client is running.
            var inLabClient = getRunningPortalClient(SiEPortalClientType.InLabOrder);

            if (inLabClient != null)
            {
                DoSendReceiveOrderMessage(SiEPortalReceiveOrderMessage.InformHostToOpenLastExportFile,
                    inLabClient.PortalClientId, fileName:fileName, orderNumber: orderNumber);
                // The returned task is not awaited, so the hide may still be in progress when this
                // method returns.
                RequestVisibility(SiEPortalVisibilityMode.Hidden, SiEPortalClientType.InLabOrder);
            }
            else
            {
                SiCPortalLogger.Instance.Error("No inlabClient started to Load ReceiveOrder");
            }
        }

        public void OnRequest3DModelVisibility(SiEPortalVisibilityMode visibility, string fileNameRestoration)
        {
            SiCPortalLogger.Instance.EnterCall("Start to Core: ReceiveOrderMessage Preview3DModel  " + fileNameRestoration);

            var inLabClient = getRunningPortalClient(SiEPortalClientType.InLabOrder);

            if (inLabClient != null)
            {
                // The requested mode is inverted. Hidden shows the order client and asks the host
                // for the 3D model with an empty file name. Visible hides the client and asks for
                // the restoration file in the 3D preview.
                switch (visibility)
                {
                    case SiEPortalVisibilityMode.Hidden:
                        RequestVisibility(SiEPortalVisibilityMode.Visible, SiEPortalClientType.InLabOrder);
                        DoSendReceiveOrderMessage(SiEPortalReceiveOrderMessage.Request3DModelVisibility,
                            inLabClient.PortalClientId, string.Empty);
                        break;
                    case SiEPortalVisibilityMode.Visible:
                        RequestVisibility(SiEPortalVisibilityMode.Hidden, SiEPortalClientType.InLabOrder);
                        DoSendReceiveOrderMessage(SiEPortalReceiveOrderMessage.ShowCaseFileIn3DPreview,
                            inLabClient.PortalClientId, fileNameRestoration);
                        break;
                    default:
                        // Only Hidden and Visible are handled; any other value throws before
                        // LeaveCall is logged.
                        throw new ArgumentOutOfRangeException(nameof(visibility));
                }
            }
            else
            {
                SiCPortalLogger.Instance.Error("OnRequest3DModel called from non-inLab-Client");
            }

            SiCPortalLogger.Instance.LeaveCall("Start to Core: ReceiveOrderMessage Preview3DModel  " + fileNameRestoration);
        }

        public async Task<SiEPortalOrderMessage> CreateOrderAsync(SiCPortalOrder order)
        {
            SiCPortalLogger.Instance.EnterCall("Start to PortalClient: CreateOrder");

            // Requires a running generic module client and returns OrderFailed without one. A
            // false StartAsync result also gives OrderFailed, and exceptions are logged and turned
            // into OrderFailed instead of being thrown.
            try
            {
                var clientData = getRunningPortalClient(SiEPortalClientType.CerecModule_Generic);
                if (clientData == null)
                {
                    SiCPortalLogger.Instance.Error("CreateOrder OrderFailed");
                    SiCPortalLogger.Instance.LeaveCall("Start to PortalClient: CreateOrder");
                    return SiEPortalOrderMessage.OrderFailed;
                }

                // When no user is logged in, a running chat client is hidden first.
                // OnRequestPortalVisibilityAsync hides a chat without sending a close request.
                if (getRunningPortalClient(SiEPortalClientType.Chat) != null && userLoginData == null)
                {
                    await OnRequestPortalVisibilityAsync(SiEPortalVisibilityMode.Hidden, SiEPortalClientType.Chat);
                }

                var message = await clientData.PortalClient.StartAsync(order, userLoginData);
                if (message)
                {
                    // The order is kept on the entry so that DoRestartPortalAsync can send it
                    // again. Setting the status to OrderRequest also reaches any chat client.
                    clientData.Order = order;
                    OnChangeOrderStatus(SiEPortalOrderStatus.OrderRequest);
                    return SiEPortalOrderMessage.OrderSuccessful;
                }
            }
            catch (Exception ex)
            {
                SiCPortalLogger.Instance.Error("CreateOrder OrderFailed");
                SiCPortalLogger.Instance.Error(ex);
                SiCPortalLogger.Instance.LeaveCall("Start to PortalClient: CreateOrder");
            }

            return SiEPortalOrderMessage.OrderFailed;
        }

        public async Task Preview3DModelStatusChangedAsync(SiEPortal3DModelStatus status)
        {
            // The status is stored first so that a chat started later receives it in
            // SendChatEntryPointAsync. The chat client and then the order client, if running, are
            // notified, and each call is awaited.
            modelStatus = status; //store state for later client creation of PortalChats
            var setClient = getRunningPortalClient(SiEPortalClientType.Chat);

            if (setClient != null)
            {
                await setClient.PortalClient.Preview3DModelStatusChangedAsync(modelStatus);
            }

            var inLabClient = getRunningPortalClient(SiEPortalClientType.InLabOrder);

            if (inLabClient != null)
            {
                await inLabClient.PortalClient.Preview3DModelStatusChangedAsync(modelStatus);
            }
        }

        public async Task<SiEPortalConfigurationMessage> SendConfigurationEntryPointAsync(SiEPortalConfigurationEntry entryPoint)
        {
            // Starts the order-entry client with the order parked by OnShowOrderAsync, if any.
            // ConfigurationSuccessful is returned only for a true StartAsync result, and any
            // exception asks the host to close that client. currentClientOrder is reset on every
            // path, so a parked order is used at most once.
            SiCPortalLogger.Instance.EnterCall("Start to PortalClient: SendConfigurationEntryPoint");
            var retMessage = SiEPortalConfigurationMessage.None;
            var clientData = getRunningPortalClient(SiEPortalClientType.CerecModule_OrderEntry);
            if (clientData != null)
            {
                try
                {
                    if (getRunningPortalClient(SiEPortalClientType.Chat) != null && userLoginData == null)
                    {
                        await OnRequestPortalVisibilityAsync(SiEPortalVisibilityMode.Hidden, SiEPortalClientType.Chat);
                    }

                    var message = await clientData.PortalClient.StartAsync(currentClientOrder, userLoginData, entryPoint);
                    if (message)
                    {
                        // The as cast stores null when the parked object is not an SiCPortalOrder,
                        // and a later restart then has no order to send again.
                        clientData.Order = currentClientOrder as SiCPortalOrder;
                        retMessage = SiEPortalConfigurationMessage.ConfigurationSuccessful;
                    }
                }
                catch
                {
                    DoRequestClosePortal(clientData.PortalClientId);
                }
            }
            else
            {
                SiCPortalLogger.Instance.Error("no client initialized");
                retMessage = SiEPortalConfigurationMessage.None;
            }
            currentClientOrder = null;
            return retMessage;
        }

        public async Task<SiEPortalChatMessage> SendChatEntryPointAsync(SiEPortalChatEntry entryPoint)
        {
            SiCPortalLogger.Instance.EnterCall("Start to PortalChat: SendChatEntryPoint");
            // Before starting, the chat client receives the cached order and 3D-model status, so
            // it reflects changes made while no chat existed. Failures ask the host to close the
            // client and return None.
            var clientData = getRunningPortalClient(SiEPortalClientType.Chat);
            try
            {
                if (clientData == null)
                {
                    SiCPortalLogger.Instance.Error("No client initialized");
                    return SiEPortalChatMessage.None;
                }

                clientData.PortalClient.OrderStatusChanged(orderStatus);
                await clientData.PortalClient.Preview3DModelStatusChangedAsync(modelStatus);
                var message = await clientData.PortalClient.StartAsync(null, userLoginData, entryPoint);
                return message ? SiEPortalChatMessage.ChatSuccessful : SiEPortalChatMessage.None;
            }
            catch
            {
                if (clientData != null)
                {
                    DoRequestClosePortal(clientData.PortalClientId);
                }
                return SiEPortalChatMessage.None;
            }
        }

        public async Task<SiEPortalLabProfileMessage> SendLabProfileEntryPointAsync()
        {
            SiCPortalLogger.Instance.EnterCall("Start to PortalChat: SendChatEntryPoint");
            var clientData = getRunningPortalClient(SiEPortalClientType.LabProfile);
            // The mapping is fixed as follows: UpdatesPresent when no lab profile client exists or
            // StartAsync returns false, and UpdatesMissing when it returns true.
            var message = SiEPortalLabProfileMessage.UpdatesPresent;
            if (clientData != null)
            {
                var reply = await clientData.PortalClient.StartAsync(null, userLoginData);
                if (reply)
                {
                    message = SiEPortalLabProfileMessage.UpdatesMissing;
                }
            }

            return message;
        }

        /// <summary>
        /// method defines all needed event handlers of a generic portalClient (all Delegates as stated in ISiPortalInterface)
        /// </summary>
        /// <param name="client">the client, to add event handlers to</param>
        public void AddEventHandlers(SiIPortalInterface client)
        {
            // Subscribes each client event to a method of this class. RemoveEventHandlers has to
            // unsubscribe the same set, because otherwise a removed client keeps references to
            // this controller and can still call it. Calling this twice for one client makes each
            // handler run twice per event.
            SiCPortalLogger.Instance.EnterCall("Start AddEventHandlers");
            try
            {
                #region register necessary delegates

                //OnLog
                client.OnLogPortalEnterCall += this.OnLogEnterCall;
                client.OnLogPortalLeaveCall += this.OnLogLeaveCall;
                client.OnLogPortalInfo += this.OnLogInfo;
                client.OnLogPortalDebug += this.OnLogDebug;
                client.OnLogPortalWarn += this.OnLogWarn;
                client.OnLogPortalError += this.OnLogError;
                client.OnLogPortalFatal += this.OnLogFatal;
                client.OnLogPortalInfoFormat += this.OnLogInfoFormat;
                client.OnLogPortalDebugFormat += this.OnLogDebugFormat;
                client.OnLogPortalWarnFormat += this.OnLogWarnFormat;
                client.OnLogPortalErrorFormat += this.OnLogErrorFormat;
                client.OnLogPortalFatalFormat += this.OnLogFatalFormat;

                //OnWorkIndicatorStatusChanged
                client.OnWorkIndicatorStatusChanged += this.WorkIndicatorStatusChanged;

                //AddUpdateToInstall
                client.AddUpdateToInstall += OnAddUpdateToInstall;

                //OnStepMenuAction
                client.OnStepMenuAction += StepMenuAction;

                // Config Get/Set
                client.SetPortalConfigBool += SetConfigBool;
                client.SetPortalConfigInt += SetConfigInt;
                client.SetPortalConfigString += SetConfigString;

                client.GetPortalConfigBool += GetConfigBool;
                client.GetPortalConfigInt += GetConfigInt;
                client.GetPortalConfigString += GetConfigString;

                //RequestClientVisibility
                client.RequestPortalVisibility += this.OnRequestPortalVisibilityAsync;

                //OnDoLoginLogout
                client.UserLoggedIn += this.OnUserLoggedInAsync;
                client.UserLoggedOut += this.OnUserLoggedOut;

                //OnRequestToDestroy
                client.ClosePortal += OnClosePortal;
                client.PortalCloseRequest += this.OnPortalCloseRequestAsync; // Aufruf nur noch, wenn der Client keinen Jumpout direkt hier hin hat.

                //MessageBoxService
                client.WorkstationMessage += this.OnWorkstationMessage;

                //DateTimeService
                client.SetDateTime += this.DoSendDateTimeResponse;

                //LabProfileService
                client.SetLabProfileData += this.DoSendLabProfileResponse;

                //OnOpenOrder
                client.ShowOrder += this.OnShowOrderAsync;

                //OnSetResources
                client.SetPortalClientResources += OnSetPortalClientResources;

                //OnExceptionRestartPortal
                client.RestartPortal += this.DoRestartPortalAsync;

                //OnOrderCreated
                client.NewOrderCreated += this.OnNewOrderCreatedAsync;

                // OnEditDockIcon
                client.EditDockIcon += this.OnEditDockIcon;

                client.OpenCaseFile += this.OnOpenCaseFile;
                client.Request3DModelVisibility += this.OnRequest3DModelVisibility;

                client.UnreadMessages += this.OnUnreadMessagesReceived;

                client.CloseCase += this.OnCloseCase;
                // A status change from any client updates the cached order status and is mirrored
                // to the chat client through OnChangeOrderStatus.
                client.ChangeOrderStatus += this.OnChangeOrderStatus;

                //OnRequestCaseStatus
                client.RequestCurrentCaseStatus += this.OnRequestCurrentCaseStatus;

                //OnRequestCaseInfo
                client.RequestCurrentCaseInfo += this.OnRequestCurrentCaseInfo;

                // OnEnableShowOrder
                client.EnableShowOrder += this.OnEnableShowOrderAsync;

                // OnRequestShowOrderFlag
                client.RequestEnableShowOrderFlag += this.OnRequestShowOrderFlag;

                #endregion
            }
            catch (Exception)
            {
                SiCPortalLogger.Instance.Error("Could initiate all EventHandlers");
                // Rethrown so that getOrCreatePortalClient's catch returns the entry;
                // subscriptions made before the failure stay in place.
                throw;
            }

            SiCPortalLogger.Instance.LeaveCall("Start AddEventHandlers");
        }

        /// <summary>
        /// method removes all needed event handlers of a generic portalClient 
        /// (reverse of AddeventHandlers; all Delegates as stated in ISiPortalInterface)
        /// </summary>
        /// <param name="client">the client, to remove event handlers from</param>
        public void RemoveEventHandlers(SiIPortalInterface client)
        {
            // Mirrors AddEventHandlers. A null client throws on the first unsubscribe and is only
            // logged, which is how entries without PortalClient pass through RemovePortalClient.
            try
            {
                SiCPortalLogger.Instance.EnterCall("Start RemoveEventHandlers");

                #region deregister necessary delegates

                //OnLog
                client.OnLogPortalEnterCall -= OnLogEnterCall;
                client.OnLogPortalLeaveCall -= OnLogLeaveCall;
                client.OnLogPortalInfo -= OnLogInfo;
                client.OnLogPortalDebug -= OnLogDebug;
                client.OnLogPortalWarn -= OnLogWarn;
                client.OnLogPortalError -= OnLogError;
                client.OnLogPortalFatal -= OnLogFatal;
                client.OnLogPortalInfoFormat -= OnLogInfoFormat;
                client.OnLogPortalDebugFormat -= OnLogDebugFormat;
                client.OnLogPortalWarnFormat -= OnLogWarnFormat;
                client.OnLogPortalErrorFormat -= OnLogErrorFormat;
                client.OnLogPortalFatalFormat -= OnLogFatalFormat;

                //OnWorkIndicatorStatusChanged
                client.OnWorkIndicatorStatusChanged -= WorkIndicatorStatusChanged;

                //AddUpdateToInstall
                client.AddUpdateToInstall -= OnAddUpdateToInstall;

                //OnStepMenuAction
                client.OnStepMenuAction -= StepMenuAction;

                // Config Get/Set
                client.SetPortalConfigBool -= SetConfigBool;
                client.SetPortalConfigInt -= SetConfigInt;
                client.SetPortalConfigString -= SetConfigString;

                client.GetPortalConfigBool -= GetConfigBool;
                client.GetPortalConfigInt -= GetConfigInt;
                client.GetPortalConfigString -= GetConfigString;

                //RequestClientVisibility
                client.RequestPortalVisibility -= OnRequestPortalVisibilityAsync;

                //OnDoLoginLogout
                client.UserLoggedIn -= OnUserLoggedInAsync;
                client.UserLoggedOut -= OnUserLoggedOut;

                //OnRequestToDestroy???? Aufruf nur noch, wenn der Client keinen Jumpout direkt hier hin hat.
                client.ClosePortal -= OnClosePortal;
                client.PortalCloseRequest -= OnPortalCloseRequestAsync;

                //MessageBoxService
                client.WorkstationMessage -= OnWorkstationMessage;


                //DateTimeService
                client.SetDateTime -= DoSendDateTimeResponse;


                //LabProfileService
                client.SetLabProfileData -= DoSendLabProfileResponse;


                //OnOpenOrder
                client.ShowOrder -= OnShowOrderAsync;

                //OnSetResources
                client.SetPortalClientResources -= OnSetPortalClientResources;

                //OnExceptionRestartPortal
                client.RestartPortal -= DoRestartPortalAsync;

                //OnOrderCreated
                client.NewOrderCreated -= OnNewOrderCreatedAsync;

                // OnEditDockIcon
                client.EditDockIcon -= OnEditDockIcon;

                client.OpenCaseFile -= this.OnOpenCaseFile;
                client.Request3DModelVisibility -= this.OnRequest3DModelVisibility;

                client.UnreadMessages -= this.OnUnreadMessagesReceived;

                client.CloseCase -= this.OnCloseCase;
                client.ChangeOrderStatus -= this.OnChangeOrderStatus;

                //OnRequestCaseStatus
                client.RequestCurrentCaseStatus -= OnRequestCurrentCaseStatus;

                //OnRequestCaseInfo
                client.RequestCurrentCaseInfo -= OnRequestCurrentCaseInfo;

                // OnEnableShowOrder
                client.EnableShowOrder -= this.OnEnableShowOrderAsync;

                // OnRequestShowOrderFlag
                client.RequestEnableShowOrderFlag -= this.OnRequestShowOrderFlag;

            #endregion
        }
            catch (Exception ex)
            {
                // Exceptions are swallowed, so callers go on with the removal even when
                // unsubscribing failed.
                SiCPortalLogger.Instance.Error(ex);
            }

            SiCPortalLogger.Instance.LeaveCall("Start RemoveEventHandlers");
        }

        /// <summary>
        /// Generic method that creates a delegate and binds it to the provided method name
        /// </summary>
        /// <param name="methodName">name of the method to be bound to the delegate</param>
        /// <param name="delegateToBind">reference to the delegate variable that should be assigned</param>
        /// <param name="delegateType">typeof the delegate</param>
        /// <param name="portalClient">the client the delegate should be assigned to</param>
        public void AddPortalClientDelegate(string methodName, ref Delegate delegateToBind, Type delegateType, object portalClient)
        {
            // Looks up a public method of that name on the client's runtime type and binds it as
            // an instance delegate of delegateType into the ref parameter. A missing method is
            // logged and leaves the ref value unchanged. Overloaded names throw
            // AmbiguousMatchException, and signature mismatches make CreateDelegate throw; both
            // are logged here.
            try
            {
                var hubMethod = portalClient.GetType().GetMethod(methodName);
                if (hubMethod != null)
                {
                    delegateToBind = Delegate.CreateDelegate(delegateType, portalClient, hubMethod);
                }
                else
                {
                    SiCPortalLogger.Instance.Error("Problem with Delegate " + methodName);
                }
            }
            catch (Exception ex)
            {
                SiCPortalLogger.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Removes all existing Delegates from a client with the provided name
        /// </summary>
        /// <param name="methodName">name of the method to be unbound</param>
        /// <param name="delegateToRemove">delegate variable that has the assigned method</param>
        /// <param name="delegateType">type of the delegate itself</param>
        /// <param name="portalClient">the client the delegate should be removed from</param>
        public void RemovePortalClientDelegate(string methodName, ref Delegate delegateToRemove, Type delegateType, object portalClient)
        {
            // Builds an equal delegate for the same target and method and removes it with
            // Delegate.RemoveAll, which removes every occurrence from the invocation list. A null
            // portalClient is ignored, and unlike the add method nothing is caught here.
            if (portalClient != null)
            {
                var hubMethod = portalClient.GetType().GetMethod(methodName);
                if (hubMethod != null)
                {
                    var existingDelegate = Delegate.CreateDelegate(delegateType, portalClient, hubMethod);
                    delegateToRemove = Delegate.RemoveAll(delegateToRemove, existingDelegate);
                }
            }
        }

        public string GetPortalClientId(SiEPortalClientType clientType)
        {
            string portalClientId = null;
            // Returns the id of the first entry of that type, or null when there is none; the
            // Count check only skips the loop for an empty list.
            if (this.portalClientList.Count > 0)
            {
                foreach (var clientData in this.portalClientList)
                {
                    if (clientData.ClientType == clientType)
                    {
                        portalClientId = clientData.PortalClientId;
                        return portalClientId;
                    }
                }
            }
            return portalClientId;
        }
        
        public async Task OnUserLoggedInAsync(SiCPortalUserLoginData loginData, SiEPortalClientType clientType)
        {
            // A non-null login that differs from the stored one, compared by Equals, is stored and
            // pushed to the other entries. Entries of the sender's type and the receive
            // placeholder type are skipped, others are logged in when they are not already, and a
            // chat client is always logged in. Repeating the same login does nothing.
            if (loginData != null)
            {
                if (userLoginData == null || !userLoginData.Equals(loginData))
                {
                    this.userLoginData = loginData;
                    foreach (var client in this.portalClientList)
                    {
                        if (client.ClientType != clientType && client.ClientType != SiEPortalClientType.InLabReceiveOrder)
                        {
                            if (!client.PortalClient.IsClientLoggedIn() || client.ClientType == SiEPortalClientType.Chat)
                            {
                                // Logins run one after another and each is awaited; an exception
                                // stops the remaining ones, while userLoginData is already
                                // updated.
                                await client.PortalClient.DoUserLoginAsync(loginData, true);
                            }
                        }
                    }
                }
            }
        }        

        public void OnCloseCase(SiEPortalClientType clientType)
        {
            // The requesting type is only logged. The host receives CaseClosed for the receive
            // entry's id, and nothing is sent when that entry is absent. caseStatus is not changed
            // here.
            SiCPortalLogger.Instance.Info($"PortalClient of type {clientType} requested to close the opened case");
            var inLabReceiverClient = getRunningPortalClient(SiEPortalClientType.InLabReceiveOrder);
            if (inLabReceiverClient != null)
            {
                DoSendCaseInfoResponse(SiEPortalCaseInfoMessage.CaseClosed,
                    inLabReceiverClient.PortalClientId);
            }
        }

        public SiEPortalCaseStatus OnRequestCurrentCaseStatus()
        {
            return this.caseStatus;
        }

        public void OnRequestCurrentCaseInfo()
        {
            // Asks the host for case information on behalf of the receive entry; without that
            // entry the request is dropped.
            var inLabReceiverClient = getRunningPortalClient(SiEPortalClientType.InLabReceiveOrder);
            if (inLabReceiverClient != null)
            {
                DoSendCaseInfoResponse(SiEPortalCaseInfoMessage.CaseInfoRequested,
                    inLabReceiverClient.PortalClientId);
            }
        }

        public bool OnRequestShowOrderFlag()
        {
            return this.showOrderEnabled;
        }

        public async Task OnEnableShowOrderAsync(bool showOrderEnabled)
        {
            // The flag is stored even when no chat client is running, so OnRequestShowOrderFlag
            // reports it later.
            this.showOrderEnabled = showOrderEnabled;
            var chatClient = getRunningPortalClient(SiEPortalClientType.Chat);
            if (chatClient != null)
            {
                await chatClient.PortalClient.SetShowOrderFlagAsync(this.showOrderEnabled);
            }
        }

        public void OnChangeOrderStatus(SiEPortalOrderStatus status)
        {
            // Stored before forwarding, and only a chat client is notified.
            this.orderStatus = status; //store state for later client creation as PortalChats

            var setClient = getRunningPortalClient(SiEPortalClientType.Chat);

            if (setClient != null)
            {
                setClient.PortalClient.OrderStatusChanged(status);
            }
        }

        public void OnUserLoggedOut()
        {
            // Clients are not told about the logout; only later StartAsync calls and login syncs
            // see that no login is known.
            userLoginData = null;
        }
       

        /// <summary>
        /// informs portalHost that the client wants to be shown / hidden
        /// </summary>
        /// <param name="mode">show / hide</param>
        public event Func<SiEPortalVisibilityMode, SiEPortalClientType, Task> RequestVisibility;
        public async Task OnRequestPortalVisibilityAsync(SiEPortalVisibilityMode mode, SiEPortalClientType clientType)
        {
            // Does nothing unless the host subscribed RequestVisibility and an entry of that type
            // exists. Once the host has handled the request, hiding any type other than chat also
            // asks the host to close that client.
            if (RequestVisibility != null)
            {
                var clientData = getRunningPortalClient(clientType);
                if (clientData != null)
                {
                    // The entry is flagged as background whether the mode is Hidden or Visible. As
                    // a result, OnShowOrderAsync starts a new instance instead of reusing it, and
                    // DeleteClientAsync leaves it alone.
                    clientData.IsInBackground = true;
                    // When several handlers are subscribed, the awaited task comes from the last
                    // one in the invocation list.
                    await RequestVisibility(mode, clientType);
                    if (mode == SiEPortalVisibilityMode.Hidden && clientType != SiEPortalClientType.Chat)
                    {
                        DoRequestClosePortal(clientData.PortalClientId);
                    }
                }
            }
        }
        
        public void OnAddUpdateToInstall(byte[] rawData, string filePath)
        {
            // Drops the assembly reference held by AssemblyController and queues the payload in
            // PortalClientUpdates; nothing is written to disk here.
            this.AssemblyController.UsedAssembly = null;
            this.PortalClientUpdates.Add(new PortalClientUpdate() { RawData = rawData, FilePath = filePath });
        }

        public void OnSetPortalClientResources(ResourceDictionary resourceDict)
        {
            SiCPortalLogger.Instance.EnterCall("Start SetPortalClientResources");

            // A dictionary without a Source cannot be deduplicated and is rejected with a warning.
            // A Source already merged is ignored, so several clients can send the same dictionary
            // and it is added only once.
            if (resourceDict != null && resourceDict.Source != null)
            {
                var gotAdded = false;
                foreach (var uri in this.addedResources)
                {
                    if (uri.Equals(resourceDict.Source))
                    {
                        gotAdded = true;
                        break;
                    }
                }

                if (!gotAdded)
                {
                    this.addedResources.Add(resourceDict.Source);
                    // In WPF resource lookup, dictionaries merged later take precedence over
                    // earlier ones for duplicate keys.
                    Application.Current.Resources.MergedDictionaries.Add(resourceDict);
                }
                
            }
            else
            {
                SiCPortalLogger.Instance.Warn("Empty ResourceDictionary received from PortalClient");
            }

            SiCPortalLogger.Instance.LeaveCall("Start SetPortalClientResources");
        }

        public async Task OnNewOrderCreatedAsync(object order, SiEPortalClientType clientType)
        {
            SiCPortalLogger.Instance.EnterCall("NewOrderCreated");

            // Every listed client with a PortalClient receives the new order, including the one
            // that created it, because clientType is not used as a filter. The calls run one after
            // another.
            foreach (var clientData in this.portalClientList)
            {
                if (clientData.PortalClient != null)
                {
                    await clientData.PortalClient.AddNewOrderAsync(order);
                }
            }

            SiCPortalLogger.Instance.LeaveCall("NewOrderCreated");
        }

        /// <summary>
        /// request to kill PortalClient
        /// </summary>
        public void DoRequestClosePortal(string portalClientId)
        {
            // Goes through DoSendControlResponse, which passes the request to the host or, without
            // a host subscriber, calls DoClosePortal.
            SiCPortalLogger.Instance.EnterCall("Start RequestClosePortal");
            DoSendControlResponse(SiEPortalControlMessage.RequestToClosePortalClient, portalClientId);
            SiCPortalLogger.Instance.LeaveCall("End RequestClosePortal");
        }

        public event Action ClosePortal;
        /// <summary>
        /// closes the client completely
        /// </summary>
        public bool DoClosePortal(string portalClientId)
        {
            // With a ClosePortal subscriber, the subscriber is invoked and true is returned. If
            // the handler throws and the caller is not on the UI thread, the call is queued once
            // more on the dispatcher and false is returned. Without a subscriber, a close request
            // is sent and true is returned.
            var retVal = false;
            if (ClosePortal != null)
            {
                try
                {
                    ClosePortal();
                    retVal = true;
                }
                catch
                {
                    // On the UI thread, a handler that throws is not retried.
                    if (Application.Current != null && Application.Current != null && !Application.Current.Dispatcher.CheckAccess())
                    {
                        Application.Current.Dispatcher.BeginInvoke(DispatcherPriority.Normal,
                            new Action(() =>
                            {
                                ClosePortal();
                            }));
                    }
                }

            }
            else
            {
                DoRequestClosePortal(portalClientId);
                retVal = true;
            }
            return retVal;
        }

        public async Task DoRestartPortalAsync(SiEPortalClientType clientType)
        {
            // Rebuilds the entry: unsubscribe, drop PortalClient, remove it from the list, run
            // Initialize with the saved control data, environment and GUI container, replay the
            // entry point for its type, and show it again. An unsupported type throws after the
            // old client has already been removed.
            var clientData = getRunningPortalClient(clientType);
            if (clientData != null)
            {
                var currentGuiContainer = clientData.GuiControl;
                RemoveEventHandlers(clientData.PortalClient);
                // PortalClient is set to null before RemovePortalClient runs, so
                // RemoveEventHandlers there receives null and CleanUp is not called on the old
                // client.
                clientData.PortalClient = null;
                this.RemovePortalClient(clientData.ClientType);
                await this.OnRequestPortalVisibilityAsync(SiEPortalVisibilityMode.Hidden, clientData.ClientType);
                // Creates a new entry for the type, because the old one is no longer listed; the
                // returned message is not checked.
                this.Initialize(clientData.ControlData, clientData.EnvironmentData, currentGuiContainer);
                switch (clientType)
                {
                    case SiEPortalClientType.CerecModule_Generic:
                        // The order that CreateOrderAsync saved on the old entry is sent again to
                        // the new client.
                        await this.CreateOrderAsync(clientData.Order);
                        break;
                    case SiEPortalClientType.CerecModule_OrderEntry:
                        // These types restart with new, empty entry objects; the order-entry and
                        // order paths also consume any order parked in currentClientOrder.
                        await this.SendConfigurationEntryPointAsync(new SiEPortalConfigurationEntry());
                        break;
                    case SiEPortalClientType.InLabOrder:
                        await this.DoSendReceiveOrderAsync(new SiCPortalReceiveOrder());
                        break;
                    case SiEPortalClientType.Chat:
                        await this.SendChatEntryPointAsync(new SiEPortalChatEntry());
                        break;
                    default:
                        throw new ArgumentOutOfRangeException(nameof(clientType));
                }

                await this.OnRequestPortalVisibilityAsync(SiEPortalVisibilityMode.Visible, clientData.ClientType);
                SiCPortalLogger.Instance.LeaveCall("Start RestartPortal");
            }
            else
            {
                SiCPortalLogger.Instance.Warn("DoRestartPortal: Client not found");
            }

            SiCPortalLogger.Instance.EnterCall("Start RestartPortal");
        }

        public bool InstallClientUpdate(string sourceFilePath, string destinationFilePath)
        {
            SiCPortalLogger.Instance.EnterCall("Start InstallClientUpdate");

            // Reads the whole source into memory and writes it with FileMode.Create, which
            // truncates an existing destination. Any failure, such as a missing source or a locked
            // destination, is logged and returns false.
            var retVal = true;
            try
            {
                var bytes = File.ReadAllBytes(sourceFilePath);

                using (var file = new FileStream(destinationFilePath, FileMode.Create, FileAccess.ReadWrite))
                {
                    file.Write(bytes, 0, bytes.Length);
                    file.Close();
                }
            }
            catch (Exception ex)
            {
                SiCPortalLogger.Instance.Error(ex);
                retVal = false;
            }

            SiCPortalLogger.Instance.LeaveCall("Start InstallClientUpdates");
            return retVal;
        }

        public event Action<SiEPortalControlMessage, string> OnSendControlResponse;
        public void DoSendControlResponse(SiEPortalControlMessage state, string portalClientId)
        {
            SiCPortalLogger.Instance.EnterCall("DoSendControlResponse " + state);
            // With a host subscriber, every state goes to the host. Without one, only
            // LogOffSuccessful and RequestToClosePortalClient act, by closing locally, and other
            // states are dropped.
            if (OnSendControlResponse != null)
            {
                OnSendControlResponse(state, portalClientId);
            }
            else if (state == SiEPortalControlMessage.LogOffSuccessful || state == SiEPortalControlMessage.RequestToClosePortalClient)
            {
                DoClosePortal(portalClientId);
            }

            SiCPortalLogger.Instance.LeaveCall("DoSendControlResponse " + state);
        }

        public event Action<SiEPortalOrderMessage, string> OnSendOrderResponse;
        public void DoSendOrderResponse(SiEPortalOrderMessage state, string portalClientId)
        {
            SiCPortalLogger.Instance.EnterCall("DoSendOrderResponse " + state);
            // A plain relay; without a subscriber the state appears only in the log.
            if (OnSendOrderResponse != null)
            {
                OnSendOrderResponse(state, portalClientId);
            }

            SiCPortalLogger.Instance.LeaveCall("DoSendOrderResponse " + state);
        }

        public event Action<SiEPortalReceiveOrderMessage, string> OnSendReceiveOrderResponse;
        public void DoSendReceiveOrderResponse(SiEPortalReceiveOrderMessage state, string portalClientId)
        {
            SiCPortalLogger.Instance.EnterCall("DoSendReceiveOrderResponse " + state);
            if (OnSendReceiveOrderResponse != null)
            {
                OnSendReceiveOrderResponse(state, portalClientId);
            }

            SiCPortalLogger.Instance.LeaveCall("DoSendReceiveOrderResponse " + state);
        }

        public event Action<SiEPortalConfigurationMessage, string> OnSendConfigurationResponse;
        public void DoSendConfigurationResponse(SiEPortalConfigurationMessage state, string portalClientId)
        {
            // Like the relays around it, this forwards to a host event and drops the message when
            // nothing is subscribed.
            if (OnSendConfigurationResponse != null)
            {
                OnSendConfigurationResponse(state, portalClientId);
            }
        }

        public event Action<SiEPortalChatMessage> OnSendChatResponse;
        public void DoSendChatResponse(SiEPortalChatMessage state)
        {
            if (OnSendChatResponse != null)
            {
                OnSendChatResponse(state);
            }
        }

        public event Action<SiEPortalCaseInfoMessage, string> OnSendCaseInfoResponse;
        public void DoSendCaseInfoResponse(SiEPortalCaseInfoMessage state, string portalClientId)
        {
            if (OnSendCaseInfoResponse != null)
            {
                OnSendCaseInfoResponse(state, portalClientId);
            }
        }
        public event Action<SiEPortalDateTimeMessage, SiCPortalDateTimeData> OnSendDateTimeResponse;
        public void DoSendDateTimeResponse(SiEPortalDateTimeMessage state, SiCPortalDateTimeData dateTimeUtc)
        {
            if (OnSendDateTimeResponse != null)
            {
                // The data is passed through unchanged; no time conversion happens here.
                OnSendDateTimeResponse(state, dateTimeUtc);
            }
        }

        public event Action<SiEPortalLabProfileMessage, SiCPortalLabProfileData> OnSendLabProfileResponse;
        public void DoSendLabProfileResponse(SiEPortalLabProfileMessage msg, SiCPortalLabProfileData data)
        {
            // Subscribed to the client's SetLabProfileData event, so lab profile results reach the
            // host through OnSendLabProfileResponse.
            if (this.OnSendLabProfileResponse != null)
            {
                this.OnSendLabProfileResponse(msg, data);
            }
        }


        public static void ConvertMessageWindowsToCerec(SiSPortalMessageBoxData msgUnmanaged, MessageBoxResult msgResult)
        {
            try
            {
                // Writes the matching portal result into msgUnmanaged.eResult.
                // MessageBoxResult.None becomes OK, and any value not listed leaves eResult as it
                // was.
                switch (msgResult)
                {
                    case MessageBoxResult.Cancel:
                        msgUnmanaged.eResult = (SiSPortalMessageBoxData.EPortalMessageBoxResult.Cancel);
                        break;
                    case MessageBoxResult.No:
                        msgUnmanaged.eResult = (SiSPortalMessageBoxData.EPortalMessageBoxResult.No);
                        break;
                    case MessageBoxResult.None:
                        msgUnmanaged.eResult = (SiSPortalMessageBoxData.EPortalMessageBoxResult.OK);
                        break;
                    case MessageBoxResult.OK:
                        msgUnmanaged.eResult = (SiSPortalMessageBoxData.EPortalMessageBoxResult.OK);
                        break;
                    case MessageBoxResult.Yes:
                        msgUnmanaged.eResult = (SiSPortalMessageBoxData.EPortalMessageBoxResult.Yes);
                        break;
                    default:
                        break;
                }
            }
            catch 
            {
                // An exception during the assignment falls back to OK.
                msgUnmanaged.eResult = (SiSPortalMessageBoxData.EPortalMessageBoxResult.OK);
            }
        }
        public event Action<SiSPortalMessageBoxData, Delegate> OnShowMessageBox;
        public void OnWorkstationMessage(SiSPortalMessageBoxData msgData, Delegate returnMessageResult)
        {
            // The host shows the message when it has subscribed. Otherwise a WPF message box is
            // shown here, and the result is returned through returnMessageResult.
            if (OnShowMessageBox != null)
            {
                OnShowMessageBox(msgData, returnMessageResult);
            }
            else
            {
                showWindowsMessageBox(msgData, returnMessageResult);
            }
        }

        private void showWindowsMessageBox(SiSPortalMessageBoxData msgData, Delegate returnMessageResult)
        {
            MessageBoxButton msgOption;

            // CancelMessage is shown with Yes and No buttons, and askUserToClose counts only Yes
            // as consent. Types without a case, including Error, fall back to a single OK button.
            switch ((msgData.eType))
            {
                case SiSPortalMessageBoxData.EPortalMessageBoxType.OkCancel:
                    msgOption = MessageBoxButton.OKCancel;
                    break;
                case SiSPortalMessageBoxData.EPortalMessageBoxType.YesNo:
                    msgOption = MessageBoxButton.YesNo;
                    break;
                case SiSPortalMessageBoxData.EPortalMessageBoxType.CancelMessage:
                    msgOption = MessageBoxButton.YesNo;
                    break;
                case SiSPortalMessageBoxData.EPortalMessageBoxType.YesNoCancel:
                    msgOption = MessageBoxButton.YesNoCancel;
                    break;
                case SiSPortalMessageBoxData.EPortalMessageBoxType.OK:
                    msgOption = MessageBoxButton.OK;
                    break;
                default:
                    msgOption = MessageBoxButton.OK;
                    break;
            }

            if (msgData.eType == SiSPortalMessageBoxData.EPortalMessageBoxType.Error || msgData.eType == SiSPortalMessageBoxData.EPortalMessageBoxType.Error)
            {
                // Error messages get a translated follow-up line, separated by a blank line,
                // appended to their text before display.
                msgData.sText += Environment.NewLine + Environment.NewLine + SiCLanguageManager.TranslateString("IDS_Portal_ProblemPersists_Contact");
            }

            Window genericWindow = null;

            object guiContainer = null;

            // The last entry in list order among the three order-handling types determines
            // guiContainer, even when its control is null; clients of other types are ignored.
            foreach (var clientData in portalClientList)
            {
                if(clientData.ClientType == SiEPortalClientType.CerecModule_OrderEntry || clientData.ClientType == SiEPortalClientType.CerecModule_Generic || clientData.ClientType == SiEPortalClientType.InLabOrder)
                {
                    guiContainer = clientData.PortalClient.GetGuiControl();
                }
            }
            

            // Only a Panel container leads to an owner window, and that window's own owner is
            // preferred. Without an owner window, the box is shown without an owner.
            if (guiContainer is Panel)
            {
                genericWindow = Window.GetWindow(guiContainer as Panel);
                if (genericWindow != null && genericWindow.Owner != null)
                {
                    genericWindow = genericWindow.Owner;
                }
            }

            // Shown with a warning icon for every type; MessageBox.Show blocks until the user
            // answers.
            MessageBoxResult messageResult = genericWindow != null ?
                MessageBox.Show(genericWindow, msgData.sText, msgData.sCaption, msgOption, MessageBoxImage.Warning) :
                MessageBox.Show(msgData.sText, msgData.sCaption, msgOption, MessageBoxImage.Warning);

            ConvertMessageWindowsToCerec(msgData, messageResult);

            if (returnMessageResult != null)
            {
                // DynamicInvoke passes msgData as the only argument, so the delegate must take
                // exactly one parameter of a compatible type, or a reflection exception is thrown.
                returnMessageResult.DynamicInvoke(new[] {msgData}); // Call coming methodtype, which matches the delegate
            }
        }

        #region Log

        /// <summary>
        /// log an enter call to the log file
        /// </summary>
        /// <param name="methodName">methodname</param>
        /// <param name="args">arguments</param>
        public void OnLogEnterCall(string methodName, params object[] args)
        {
            // Each log handler passes a client's call unchanged to the shared SiCPortalLogger
            // instance, so client entries appear in this process's log with the caller details the
            // client supplied.
            SiCPortalLogger.Instance.EnterCall(methodName, args);
        }

        /// <summary>
        /// log a leave call to the log file
        /// </summary>
        /// <param name="methodName">methodname</param>
        /// <param name="args">arguments</param>
        public void OnLogLeaveCall(string methodName, params object[] args)
        {
            SiCPortalLogger.Instance.LeaveCall(methodName, args);
        }




        /// <summary>
        /// log a debug message
        /// </summary>
        /// <param name="logMessage">message to print</param>
        /// <param name="ex">exception to log, if any. pass on null if not exceptions occured</param>
        /// <param name="callerMember">membr name is usually the caller method's name.</param>
        /// <param name="callerFile">file name is usually the name of calling file</param>
        /// <param name="callerLineNumber">line number is usually the code line number triggered the call</param>
        public void OnLogDebug(object logMessage, Exception ex, string callerMember, string callerFile, int callerLineNumber)
        {
            SiCPortalLogger.Instance.Debug(logMessage, ex, callerMember, callerFile, callerLineNumber);
        }

        /// <summary>
        /// Log an information message
        /// </summary>
        /// <param name="logMessage">message to print</param>
        /// <param name="ex">exception to log, if any. pass on null if not exceptions occured</param>
        /// <param name="callerMember">member name is usually the caller method's name.</param>
        /// <param name="callerFile">file name is usually the name of calling file</param>
        /// <param name="callerLineNumber">line number is usually the code line number triggered the call</param>
        public void OnLogInfo(object logMessage, Exception ex, string callerMember, string callerFile, int callerLineNumber)
        {
            SiCPortalLogger.Instance.Info(logMessage, ex, callerMember, callerFile, callerLineNumber);
        }

        /// <summary>
        /// log a warning message
        /// </summary>
        /// <param name="logMessage">message to print</param>
        /// <param name="ex">exception to log, if any. pass on null if not exceptions occured</param>
        /// <param name="callerMember">member name is usually the caller method's name.</param>
        /// <param name="callerFile">file name is usually the name of calling file</param>
        /// <param name="callerLineNumber">line number is usually the code line number triggered the call</param>
        public void OnLogWarn(object logMessage, Exception ex, string callerMember, string callerFile, int callerLineNumber)
        {
            SiCPortalLogger.Instance.Warn(logMessage, ex, callerMember, callerFile, callerLineNumber);
        }

        /// <summary>
        /// log an error message
        /// </summary>
        /// <param name="logMessage">message to print</param>
        /// <param name="ex">exception to log, if any. pass on null if not exceptions occured</param>
        /// <param name="callerMember">member name is usually the caller method's name.</param>
        /// <param name="callerFile">file name is usually the name of calling file</param>
        /// <param name="callerLineNumber">line number is usually the code line number triggered the call</param>
        public void OnLogError(object logMessage, Exception ex, string callerMember, string callerFile, int callerLineNumber)
        {
            SiCPortalLogger.Instance.Error(logMessage, ex, callerMember, callerFile, callerLineNumber);
        }

        /// <summary>
        /// log a fatal message
        /// </summary>
        /// <param name="logMessage">message to print</param>
        /// <param name="ex">exception to log, if any. pass on null if not exceptions occured</param>
        /// <param name="callerMember">member name is usually the caller method's name.</param>
        /// <param name="callerFile">file name is usually the name of calling file</param>
        /// <param name="callerLineNumber">line number is usually the code line number triggered the call</param>
        public void OnLogFatal(object logMessage, Exception ex, string callerMember, string callerFile, int callerLineNumber)
        {
            SiCPortalLogger.Instance.Fatal(logMessage, ex, callerMember, callerFile, callerLineNumber);
        }

        /// <summary>
        /// log a debug messagethat is a composite of a message text and objects (e.g. variable values)
        /// </summary>
        /// <param name="logMessage">message to print</param>
        /// <param name="args">arguments / variable to be added to the output log message</param>
        /// <param name="ex">exception to log, if any. pass on null if not exceptions occured</param>
        /// <param name="callerMember">member name is usually the caller method's name.</param>
        /// <param name="callerFile">file name is usually the name of calling file</param>
        /// <param name="callerLineNumber">line number is usually the code line number triggered the call</param>
        public void OnLogDebugFormat(object logMessage, object[] args, Exception ex, string callerMember, string callerFile, int callerLineNumber)
        {
            SiCPortalLogger.Instance.DebugFormat(logMessage, args, ex, callerMember, callerFile, callerLineNumber);
        }
        /// <summary>
        /// log an information message that contains a composite of a message text and objects (e.g. variable values)
        /// </summary>
        /// <param name="logMessage">message to print</param>
        /// <param name="args">arguments / variable to be added to the output log message</param>
        /// <param name="ex">exception to log, if any. pass on null if not exceptions occured</param>
        /// <param name="callerMember">member name is usually the caller method's name.</param>
        /// <param name="callerFile">file name is usually the name of calling file</param>
        /// <param name="callerLineNumber">line number is usually the code line number triggered the call</param>
        public void OnLogInfoFormat(object logMessage, object[] args, Exception ex, string callerMember, string callerFile, int callerLineNumber)
        {
            SiCPortalLogger.Instance.InfoFormat(logMessage, args, ex, callerMember, callerFile, callerLineNumber);
        }
        /// <summary>
        /// log a warning message that contains a composite of a message text and objects (e.g. variable values)
        /// </summary>
        /// <param name="logMessage">message to print</param>
        /// <param name="args">arguments / variable to be added to the output log message</param>
        /// <param name="ex">exception to log, if any. pass on null if not exceptions occured</param>
        /// <param name="callerMember">member name is usually the caller method's name.</param>
        /// <param name="callerFile">file name is usually the name of calling file</param>
        /// <param name="callerLineNumber">line number is usually the code line number triggered the call</param>
        public void OnLogWarnFormat(object logMessage, object[] args, Exception ex, string callerMember, string callerFile, int callerLineNumber)
        {
            SiCPortalLogger.Instance.WarnFormat(logMessage, args, ex, callerMember, callerFile, callerLineNumber);
        }
        /// <summary>
        /// log an error message that contains a composite of a message text and objects (e.g. variable values)
        /// </summary>
        /// <param name="logMessage">message to print</param>
        /// <param name="args">arguments / variable to be added to the output log message</param>
        /// <param name="ex">exception to log, if any. pass on null if not exceptions occured</param>
        /// <param name="callerMember">member name is usually the caller method's name.</param>
        /// <param name="callerFile">file name is usually the name of calling file</param>
        /// <param name="callerLineNumber">line number is usually the code line number triggered the call</param>
        public void OnLogErrorFormat(object logMessage, object[] args, Exception ex, string callerMember, string callerFile, int callerLineNumber)
        {
            SiCPortalLogger.Instance.ErrorFormat(logMessage, args, ex, callerMember, callerFile, callerLineNumber);
        }
        /// <summary>
        /// log a fatal message that contains a composite of a message text and objects (e.g. variable values)
        /// </summary>
        /// <param name="logMessage">message to print</param>
        /// <param name="args">arguments / variable to be added to the output log message</param>
        /// <param name="ex">exception to log, if any. pass on null if not exceptions occured</param>
        /// <param name="callerMember">member name is usually the caller method's name.</param>
        /// <param name="callerFile">file name is usually the name of calling file</param>
        /// <param name="callerLineNumber">line number is usually the code line number triggered the call</param>
        public void OnLogFatalFormat(object logMessage, object[] args, Exception ex, string callerMember, string callerFile, int callerLineNumber)
        {
            SiCPortalLogger.Instance.FatalFormat(logMessage, args, ex, callerMember, callerFile, callerLineNumber);
        }

        #endregion

        #region Config

        public event Func<SiEPortalConfigScope, string, int, int> GetPortalConfigInt;

        public int GetConfigInt(SiEPortalConfigScope scope, string key, int defaultValue)
        {
            // A host subscriber takes over storage entirely. Without one, the value is read from
            // the registry under the client folder subkey, with the scope cast by number to the
            // registry helper's enum, so both enums must keep matching numeric values.
            SiCPortalLogger.Instance.EnterCall("Start GetConfigInt " + key);
            if (GetPortalConfigInt != null)
            {
                SiCPortalLogger.Instance.LeaveCall("Start GetConfigInt " + key);
                // LeaveCall is logged before the host handler runs, so the log shows the call as
                // finished while the host is still working.
                return GetPortalConfigInt(scope, key, defaultValue);
            }
            SiCPortalLogger.Instance.LeaveCall("Start GetConfigInt " + key);
            return SiCPortalRegistryHelper.GetConfigInt((SiCPortalRegistryHelper.SiERegistryScope)scope, portalClientAssemblyFolder, key, defaultValue);
        }

        public event Action<SiEPortalConfigScope, string, int> SetPortalConfigInt;

        public void SetConfigInt(SiEPortalConfigScope scope, string key, int defaultValue)
        {
            // The parameter named defaultValue is the value that is written, either by the host or
            // to the registry.
            SiCPortalLogger.Instance.EnterCall("Start SetConfigInt " + key);
            if (SetPortalConfigInt != null)
            {
                SetPortalConfigInt(scope, key, defaultValue);
            }
            else
            {
                SiCPortalRegistryHelper.SetConfigInt((SiCPortalRegistryHelper.SiERegistryScope)scope, portalClientAssemblyFolder, key, defaultValue);
            }
            SiCPortalLogger.Instance.LeaveCall("Start SetConfigInt " + key);
        }

        public event Func<SiEPortalConfigScope, string, string, string> GetPortalConfigString;

        public string GetConfigString(SiEPortalConfigScope scope, string key, string defaultValue)
        {
            SiCPortalLogger.Instance.EnterCall("Start GetConfigString " + key);
            if (GetPortalConfigString != null)
            {
                SiCPortalLogger.Instance.LeaveCall("Start GetConfigString " + key);
                // Same pattern as GetConfigInt: the host's answer, or the registry fallback under
                // the same subkey.
                return GetPortalConfigString(scope, key, defaultValue);
            }
            SiCPortalLogger.Instance.LeaveCall("Start GetConfigString " + key);
            return SiCPortalRegistryHelper.GetConfigString((SiCPortalRegistryHelper.SiERegistryScope)scope, portalClientAssemblyFolder, key, defaultValue);
        }

        public event Action<SiEPortalConfigScope, string, string> SetPortalConfigString;

        public void SetConfigString(SiEPortalConfigScope scope, string key, string defaultValue)
        {
            // The value in defaultValue is stored; the LeaveCall text differs in case from the
            // EnterCall text.
            SiCPortalLogger.Instance.EnterCall("Start SetConfigString " + key);
            if (SetPortalConfigString != null)
            {
                SetPortalConfigString(scope, key, defaultValue);
            }
            else
            {
                SiCPortalRegistryHelper.SetConfigString((SiCPortalRegistryHelper.SiERegistryScope)scope, portalClientAssemblyFolder, key, defaultValue);
            }
            SiCPortalLogger.Instance.LeaveCall("Start setConfigString " + key);
        }

        public event Func<SiEPortalConfigScope, string, bool, bool> GetPortalConfigBool;

        public bool GetConfigBool(SiEPortalConfigScope scope, string key, bool defaultValue)
        {
            SiCPortalLogger.Instance.EnterCall("Start GetConfigBool " + key);
            if (GetPortalConfigBool != null)
            {
                SiCPortalLogger.Instance.LeaveCall("Start GetConfigBool " + key);
                return GetPortalConfigBool(scope, key, defaultValue);
            }
            SiCPortalLogger.Instance.LeaveCall("Start GetConfigBool " + key);
            return SiCPortalRegistryHelper.GetConfigBool((SiCPortalRegistryHelper.SiERegistryScope)scope, portalClientAssemblyFolder, key, defaultValue);
        }

        public event Action<SiEPortalConfigScope, string, bool> SetPortalConfigBool;

        public void SetConfigBool(SiEPortalConfigScope scope, string key, bool defaultValue)
        {
            // As with the other setters, defaultValue is the value that is stored.
            SiCPortalLogger.Instance.EnterCall("Start SetConfigBool " + key);
            if (SetPortalConfigBool != null)
            {
                SetPortalConfigBool(scope, key, defaultValue);
            }
            else
            {
                SiCPortalRegistryHelper.SetConfigBool((SiCPortalRegistryHelper.SiERegistryScope)scope, portalClientAssemblyFolder, key, defaultValue);
            }
            SiCPortalLogger.Instance.LeaveCall("Start SetConfigBool " + key);
        }

        #endregion

        #region WorkIndicator

        public event Action<SiCPortalWorkIndicatorMsgData> OnWorkIndicatorChanged;

        public void WorkIndicatorStatusChanged(SiCPortalWorkIndicatorMsgData portalWorkIndicatorMsgData)
        {
            // The host subscriber is preferred; otherwise the static step-menu manager shows the
            // indicator.
            if (OnWorkIndicatorChanged != null)
            {
                OnWorkIndicatorChanged(portalWorkIndicatorMsgData);
            }
            else
            {
                SiCPortalStepMenuManager.OnWorkIndicatorStatusChanged(portalWorkIndicatorMsgData);
            }
        }

        #endregion

        #region Step Menu Method

        public event Action<SiCPortalStepMenuItem> OnStepMenuAction;

        public void StepMenuAction(SiCPortalStepMenuItem item)
        {
            // Same fallback pattern. Whether OnStepMenuAction was null during
            // getOrCreatePortalClient also decided whether the manager's item functions are routed
            // to this controller.
            if (OnStepMenuAction != null)
            {
                OnStepMenuAction(item);
            }
            else
            {
                SiCPortalStepMenuManager.OnStepMenuAction(item);
            }
        }

        public async Task<bool> DoClientCreateOrderAsync(SiCPortalOrder orderToSend)
        {
            // Unlike CreateOrderAsync, this does not hide a chat or change the order status. It
            // returns false when no generic module client runs or StartAsync fails, and exceptions
            // are logged and rethrown.
            SiCPortalLogger.Instance.EnterCall("Start to PortalClient DoClientCreateOrder");
            try
            {
                var returnValue = false;
                var clientData = getRunningPortalClient(SiEPortalClientType.CerecModule_Generic);
                if (clientData != null)
                {
                    var message = await clientData.PortalClient.StartAsync(orderToSend, userLoginData);
                    if (message)
                    {
                        clientData.Order = orderToSend;
                        returnValue = true;
                    }
                }
                else
                {
                    SiCPortalLogger.Instance.Warn("No client initialized");
                }

                return returnValue;
            }
            catch (Exception ex)
            {
                SiCPortalLogger.Instance.Error(ex);
                SiCPortalLogger.Instance.LeaveCall("Start to PortalClient DoClientCreateOrder");
                throw;
            }
        }

        /// <summary>
        /// initiates a call on the StepMenuClient's DoStepMenuItemFunction
        /// </summary>
        /// <param name="obj">item function to be conducted</param>
        /// <returns></returns>

        private async Task onOwnStepMenuItemFunctionAsync(object obj)
        {
            // The object from the step-menu manager is unboxed to the item-function enum; a null
            // object throws here.
            await this.DoClientStepMenuItemFunctionAsync((SiEPortalStepMenuItemFunction)obj);
        }
        #endregion

        /// <summary>
        /// method to control Changes of the icon in the windows taskbar
        /// </summary>
        /// <param name="enabled">if true, the icon is added to taskbar. False => no icon in taskbar</param>
        /// <param name="progress">optional progressbar below the icon</param>
        /// <param name="description">description when hoovering</param>
        public event Action<bool?, double?, string> EditDockIcon;
        public void OnEditDockIcon(bool? enabled, double? progress, string description)
        {
            // Without a host subscriber, taskbar changes are only logged as a warning.
            if (this.EditDockIcon != null)
            {
                this.EditDockIcon(enabled, progress, description);
            }
            else
            {
                SiCPortalLogger.Instance.Warn("event EditDockIcon is null");
            }
        }

        /// <summary>
        /// informs core about the istatus of new unread chat messages
        /// </summary>
        /// <param name="unreadMessagesCount">number of unread messages in current chat</param>
        public event Action<int> UnreadMessages;
        public void OnUnreadMessagesReceived(int unreadMessagesCount)
        {
            // The unread count goes only to the host; no client receives it back.
            if (this.UnreadMessages != null)
            {
                this.UnreadMessages(unreadMessagesCount);
            }
            else
            {
                SiCPortalLogger.Instance.Warn("event UnreadMessages is null");
            }
        }

        /// <summary>
        /// triggers StepMenuClients doStepMenuItemFunction method
        /// </summary>
        /// <param name="itemFunction">itemfunction that should be conducted</param>
        /// <returns></returns>
        public async Task DoClientStepMenuItemFunctionAsync(SiEPortalStepMenuItemFunction itemFunction)
        {
            // Targets only stepMenuClient, the most recently created order-handling client.
            // Exceptions from the client are logged and not rethrown.
            if (stepMenuClient != null)
            {
                try
                {
                    await stepMenuClient.PortalClient.DoStepMenuItemFunctionAsync(itemFunction);
                }
                catch (Exception ex)
                {
                    SiCPortalLogger.Instance.Error($"DoStepMenuItemfunction threw an exception {ex}");
                }
            }
            else
            {
                SiCPortalLogger.Instance.Warn("DoClientStepMenuItemFunction called with no initialized StepMenuClient");
            }
        }
        
        /// <summary>
        /// generates a portalCLient of a different tupe to show an Order
        /// </summary>
        /// <param name="order">order to be shown (orderEntryOrder => new Order in ReportList, ReceiveOrder => currentOrder is Restoration )</param>
        /// <param name="callingClientType">type of client requested to be shown (orderEntry => NewOrder, ReceiveOrder => currentOrder )</param>
        /// <param name="clientType">type of client to be started (e.g. ReceiveOrder in order to open the cases restoration)</param>
        public async Task OnShowOrderAsync(object order, SiEPortalClientType callingClientType, SiEPortalClientType clientType)
        {
            // Shows an order in another client type. For order-entry, which falls back to the
            // generic client when no order-entry one runs, and for the order type: a foreground
            // client opens the order directly. Otherwise the order is parked and the host is asked
            // through StartClientInstance to start a client, which picks it up through its entry
            // point. For chat, a chat client is created or reused, initialized, started with the
            // order and shown.
            SiCPortalLogger.Instance.EnterCall("Start to PortalClient DoOpenOrder");
            var clientData = getRunningPortalClient(callingClientType);
            var controlData = clientData.ControlData;
            // The calling type must have a running entry; its stored control data is reused for
            // the target and marked as update-forbidden.
            controlData.m_infoConfigGui.m_bUpdateForbidden = true;
            try
            {
                var currentControlData = controlData;
                var currentEnvironmentData = clientData.EnvironmentData;
                var clientToBeOpened = getRunningPortalClient(clientType);
                if (clientToBeOpened == null && clientType == SiEPortalClientType.CerecModule_OrderEntry)
                {
                    clientToBeOpened = getRunningPortalClient(SiEPortalClientType.CerecModule_Generic);
                }

                switch (clientType)
                {
                    case SiEPortalClientType.CerecModule_OrderEntry:
                    case SiEPortalClientType.InLabOrder:
                        if (clientToBeOpened == null || clientToBeOpened.IsInBackground)
                        {
                            currentClientOrder = order;
                            this.doStartClientInstance();
                        }
                        else
                        {
                            await clientToBeOpened.PortalClient.OpenOrderAsync(order);
                            // After a direct open, nothing is left parked.
                            currentClientOrder = null;
                        }

                        break;
                    case SiEPortalClientType.Chat:
                        currentControlData.m_infoConfigGui.m_ePortalClientModus =
                            SiCPortalControlData.SiEPortalClientModus.Chat;
                        // In Chat mode, getOrCreatePortalClient skips the step-menu hookup.
                        // Initialize is then called here each time, even for a reused chat entry,
                        // with a container from the host's GetGuiControl or null.
                        var chatClient = getOrCreatePortalClient(currentControlData);
                        chatClient.ControlData = currentControlData;
                        chatClient.EnvironmentData = currentEnvironmentData;
                        chatClient.PortalClient.Initialize(currentControlData, currentEnvironmentData, Guid.Empty,
                            this.doGetGuiControl(clientType));
                        await chatClient.PortalClient.StartAsync(order, userLoginData);
                        // Showing goes through OnRequestPortalVisibilityAsync, which flags the
                        // chat entry as background even though it is being made visible.
                        await OnRequestPortalVisibilityAsync(SiEPortalVisibilityMode.Visible, clientType);
                        break;
                    default:
                        SiCPortalLogger.Instance.Warn($"cannot show order in {clientType}-Mode");
                        break;
                }
            }
            catch (Exception ex)
            {
                SiCPortalLogger.Instance.Warn($"Exception occured sending new Order to a PortalClient instance. \nException: {ex}");
            }

            SiCPortalLogger.Instance.LeaveCall("Start to PortalClient DoOpenOrder");
        }

        public async Task DoSendReceiveOrderAsync(SiCPortalReceiveOrder receiveOrderData)
        {
            SiCPortalLogger.Instance.EnterCall("Start to PortalClient DoSendReceiveOrder");

            // A 3D-model request carried in the data is broadcast first, even when no order client
            // runs. The order client is then started with the parked order and the receive data;
            // the parked order is reset when no exception occurs, and exceptions are logged and
            // rethrown.
            if (receiveOrderData != null && receiveOrderData.m_eOrderRequest != SiEPortal3DModelStatus.None)
            {
                await this.Preview3DModelStatusChangedAsync(receiveOrderData.m_eOrderRequest);
            }

            try
            {
                var clientData = getRunningPortalClient(SiEPortalClientType.InLabOrder);
                if (clientData != null)
                {
                    if (getRunningPortalClient(SiEPortalClientType.Chat) != null && userLoginData == null)
                    {
                        await OnRequestPortalVisibilityAsync(SiEPortalVisibilityMode.Hidden, SiEPortalClientType.Chat);
                    }

                    var message = await clientData.PortalClient.StartAsync(currentClientOrder, userLoginData, receiveOrderData);
                    if (message)
                    {
                        // A parked object that is not an SiCPortalOrder is stored as null.
                        clientData.Order = currentClientOrder as SiCPortalOrder;
                    }
                }
                else
                {
                    SiCPortalLogger.Instance.Error("No instance of inLab-PortalClient found");
                }
                currentClientOrder = null;
            }
            catch (Exception ex)
            {
                SiCPortalLogger.Instance.Error(ex);
                SiCPortalLogger.Instance.LeaveCall("Start to PortalClient DoClientCreateOrder");
                throw;
            }

            SiCPortalLogger.Instance.LeaveCall("Start to PortalClient DoSendReceiveOrder");
        }

        public void DoSendDateTime(SiCPortalDateTimeData dateTimeData)
        {
            SiCPortalLogger.Instance.EnterCall("Start to PortalClient DoSendDateTime");
            // The passed data is not forwarded; the DateTime client is only started, and
            // StartAsync is not awaited.
            var clientData = getRunningPortalClient(SiEPortalClientType.DateTime);
            if (clientData != null)
            {
                clientData.PortalClient.StartAsync();
            }
            else
            {
                SiCPortalLogger.Instance.Warn("no client for dateTimeService initialized");
            }
            SiCPortalLogger.Instance.LeaveCall("Start to PortalClient DoSendDateTime");
        }

        public void SendCaseInfo(SiCPortalCaseInfoData caseInfoData)
        {
            SiCPortalLogger.Instance.EnterCall("Start to PortalClient DoSendCaseInfo");
            // Only stores the order number in OrderNumber; no client is told here.
            OrderNumber = caseInfoData.Ordernumber;
            SiCPortalLogger.Instance.LeaveCall("Leave to PortalClient DoSendCaseInfo");
        }

        public async Task<bool> DeleteAllClientsAsync(SiCPortalControlData data)
        {
            // Walks the list backwards so that RemoveAt does not shift entries not yet visited.
            // Receive placeholders are dropped at once, the first logged-in client is kept for
            // last, and every other client is asked to be destroyed, with the user deciding when
            // work is pending. Only the placeholders are removed from the list here.
            SiCPortalClientData loggedInClient = null;
            for (var i = portalClientList.Count - 1; i >= 0; i--)
            {
                var clientData = portalClientList[i];
                if (clientData.ClientType == SiEPortalClientType.InLabReceiveOrder)
                {
                    this.portalClientList.RemoveAt(i);
                    continue;
                }

                if (loggedInClient == null && clientData.PortalClient.IsClientLoggedIn())
                {
                    loggedInClient = clientData;
                    continue;
                }
                // The call without arguments only asks whether the client can close; the call with
                // both flags true then forces the close and disconnect. If the user declines, the
                // client stays.
                var response = await clientData.PortalClient.RequestToDestroyAsync();
                if (response == SiEPortalRequestToDestroyResponse.Ready)
                {
                    await clientData.PortalClient.RequestToDestroyAsync(true, true);
                }
                else
                {
                    if (this.askUserToClose(response))
                    {
                        await clientData.PortalClient.RequestToDestroyAsync(true, true); 
                    }
                }
            }

            if (loggedInClient != null)
            {
                // The kept client logs the user out before it is destroyed, so the session ends
                // with the last client.
                var response = await loggedInClient.PortalClient.RequestToDestroyAsync();
                if (response == SiEPortalRequestToDestroyResponse.Ready)
                {
                    await loggedInClient.PortalClient.DoUserLogoutAsync();
                    await loggedInClient.PortalClient.RequestToDestroyAsync(true, true);
                }
                else
                {
                    if (this.askUserToClose(response))
                    {
                        await loggedInClient.PortalClient.DoUserLogoutAsync();
                        await loggedInClient.PortalClient.RequestToDestroyAsync(true, true);
                    }
                }
            }
            return portalClientList.Count == 0;
        }

        public async Task<bool> CanClientBeDeletedAsync(SiCPortalControlData data)
        {
            // Only asks; nothing is destroyed. Returns false when no client of the mode's type
            // exists or the user declines the pending-work prompt, which is shown only for a
            // response other than Ready.
            var retVal = false;
            var clientType = ConvertClientModeToType(data.m_infoConfigGui.m_ePortalClientModus);
            var existingClient = getRunningPortalClient(clientType);
            if (existingClient != null && existingClient.PortalClient != null)
            {
                var response = await existingClient.PortalClient.RequestToDestroyAsync();
                if (response == SiEPortalRequestToDestroyResponse.Ready || this.askUserToClose(response))
                {
                    retVal = true;
                }
            }
            return retVal;
        }

        public async Task<bool> DeleteClientAsync(SiCPortalControlData data)
        {
            // Always returns true. Background entries are left alone. A receive placeholder closes
            // the case and is dropped. Any other entry is removed, and when it is logged in and no
            // entry of another type has a PortalClient, the user is first logged out and the
            // client is forcibly destroyed.
            var clientType = ConvertClientModeToType(data.m_infoConfigGui.m_ePortalClientModus);
            var controlData = getRunningPortalClient(clientType);
            if (controlData != null)
            {
                if (!controlData.IsInBackground)
                {
                    if (controlData.ClientType == SiEPortalClientType.InLabReceiveOrder)
                    {
                        this.CaseStatusChanged(SiEPortalCaseStatus.Closed);
                        // Removed directly from the list, without unsubscribing or calling
                        // CleanUp.
                        this.portalClientList.Remove(controlData);
                    }
                    else
                    {
                        if (controlData.PortalClient.IsClientLoggedIn())
                        {
                            var hasMoreLoggedInClients = false;
                            foreach (var runningClients in this.portalClientList)
                            {
                                if (runningClients.PortalClient != null && runningClients.ClientType != clientType)
                                {
                                    hasMoreLoggedInClients = true;
                                    break;
                                }
                            }

                            if (!hasMoreLoggedInClients)
                            {
                                await controlData.PortalClient.DoUserLogoutAsync();
                                await controlData.PortalClient.RequestToDestroyAsync(true, true);
                            }
                        }
                        this.RemovePortalClient(clientType);
                    }
                }
            }
            else
            {
                SiCPortalLogger.Instance.Warn("trying to delete non existing client of type: " + clientType);
            }
            return true;
        }

        private bool askUserToClose(SiEPortalRequestToDestroyResponse response)
        {
            // Turns the destroy response into a prompt shown as a CancelMessage box with Yes and
            // No; only Yes returns true. Responses without a case here, including Ready, give an
            // empty text. If the callback has not run by the time OnWorkstationMessage returns,
            // the initial Cancel stays and the result is false.
            var text = "";
            switch (response)
            {
                case SiEPortalRequestToDestroyResponse.DownloadPendings:
                    text = SiCLanguageManager.TranslateString("IDS_Portal_CancelDownloadMessage");
                    break;
                case SiEPortalRequestToDestroyResponse.UploadPendings:
                    text = SiCLanguageManager.TranslateString("IDS_Portal_CancelUploadMessage");
                    break;
                case SiEPortalRequestToDestroyResponse.DownloadPendingsLogOutPossible:
                    text = SiCLanguageManager.TranslateString("IDS_Portal_CancelDownloadMessage");
                    break;
                case SiEPortalRequestToDestroyResponse.UploadPendingsLogOutPossible:
                    text = SiCLanguageManager.TranslateString("IDS_Portal_CancelUploadMessage");
                    break;
                case SiEPortalRequestToDestroyResponse.ShoppingCartPendings:
                    text = SiCLanguageManager.TranslateString("IDS_Portal_CancelCart");
                    break;
            }

            var msgUnmanaged = new SiSPortalMessageBoxData();
            msgUnmanaged.eType = SiSPortalMessageBoxData.EPortalMessageBoxType.CancelMessage;
            msgUnmanaged.sText = text;
            SiSPortalMessageBoxData.EPortalMessageBoxResult messageResult = SiSPortalMessageBoxData.EPortalMessageBoxResult.Cancel;
            this.OnWorkstationMessage(msgUnmanaged, new Action<SiSPortalMessageBoxData>(x =>
            {
                messageResult = x.eResult;
            }));
            return messageResult == SiSPortalMessageBoxData.EPortalMessageBoxResult.Yes;
        }

        /// <summary>
        /// requests the native Gui control Element as a container qithin the portalClients hud
        /// </summary>
        /// <param name="type">determines the container and the corresponding client</param>
        /// <returns></returns>
        public event Func<SiEPortalClientType, object> GetGuiControl;

        private object doGetGuiControl(SiEPortalClientType type)
        {
            // Asks the host for a container for that client type. Without a subscriber it returns
            // null; with several subscribers, the last handler's result is used.
            if (this.GetGuiControl != null)
            {
                return this.GetGuiControl(type);
            }

            return null;
        }

        /// <summary>
        /// interal method that requests closing of all running clients
        /// </summary>
        /// <param name="closeForced">if true, user is no asked</param>
        /// <param name="disconnectFromServer">if true, the server status is also destroyed (e.g. on connection from the console )</param>
        /// <param name="clientType">the client that triggered denotes the requestclient (same client not included in the list)</param>
        /// <returns></returns>
        public async Task<List<SiEPortalRequestToDestroyResponse>> OnPortalCloseRequestAsync(bool closeForced, bool disconnectFromServer, SiEPortalClientType clientType)
        {
            // Requests destruction from every other entry that has a PortalClient, from back to
            // front, awaiting each in turn, and returns the answers in that order. Entries of the
            // requesting type are skipped, and nothing is removed from the list here.
            var retList = new List<SiEPortalRequestToDestroyResponse>();
            for (var i = portalClientList.Count - 1; i >= 0; i--)
            {
                var clientData = portalClientList[i];
                if (clientData.ClientType != clientType && clientData.PortalClient != null)
                {
                    var response = await clientData.PortalClient.RequestToDestroyAsync(closeForced, disconnectFromServer);
                    retList.Add(response);
                }
            }

            return retList;
        }

        /// <summary>
        /// Request closing of PortalClient
        /// </summary>
        /// <param name="clientType"></param>
        public void OnClosePortal(SiEPortalClientType clientType)
        {
            // First marks the entry as foreground. Chat entries are then removed from the list
            // directly; other types are hidden and a close request goes to the host, while the
            // entry stays listed.
            var clientData = this.getRunningPortalClient(clientType);
            if (clientData != null)
            {
                clientData.IsInBackground = false;
                // The hide request is not awaited, so removal or the close request may start
                // before the host has hidden the client.
                this.RequestVisibility(SiEPortalVisibilityMode.Hidden, clientType);
                // A Deactivate 3D-model state is reset to None when the order client closes, so
                // clients started later do not receive Deactivate.
                if (clientType == SiEPortalClientType.InLabOrder && this.modelStatus == SiEPortal3DModelStatus.Deactivate)
                {
                    this.modelStatus = SiEPortal3DModelStatus.None;
                }

                if (clientType == SiEPortalClientType.Chat)
                {
                    this.RemovePortalClient(clientType);
                }
                else
                {
                    this.DoRequestClosePortal(clientData.PortalClientId);
                }
            }
            else
            {
                SiCPortalLogger.Instance.Warn("trying to delete non existing PortalClient of Type: " + clientType);
            }
        }

        /// <summary>
        /// removes a client from portalClient List
        /// </summary>
        /// <param name="clientType"></param>
        public void RemovePortalClient(SiEPortalClientType clientType)
        {
            // Unsubscribes, removes the first entry of the type, then calls CleanUp. With a null
            // PortalClient, the unsubscribe failure is logged inside RemoveEventHandlers and
            // CleanUp is skipped.
            var clientData = getRunningPortalClient(clientType);
            if (clientData != null)
            {
                this.RemoveEventHandlers(clientData.PortalClient);
                this.portalClientList.Remove(clientData);
                if (clientData.PortalClient != null)
                {
                    clientData.PortalClient.CleanUp();
                }
            }
            else
            {
                SiCPortalLogger.Instance.Warn("trying to delete non existing PortalClient of Type: " + clientType);
            }
        }

        /// <summary>
        /// event for triggereing a CerecModuleStart
        /// </summary>
        public event Action StartClientInstance;
        /// <summary>
        /// triggers the startClientInstance
        /// </summary>
        private void doStartClientInstance()
        {
            // Without a host subscriber no client is started, and the order parked by
            // OnShowOrderAsync stays in currentClientOrder until the next entry point call
            // consumes it.
            if (this.StartClientInstance != null)
            {
                this.StartClientInstance();
            }
        }

        /// <summary>
        /// converts the SiEPortalClientModus of the control data used in the new and old framework into SiEPortalClientType
        /// </summary>
        /// <param name="clientMode"></param>
        /// <returns></returns>
        public SiEPortalClientType ConvertClientModeToType(SiCPortalControlData.SiEPortalClientModus clientMode)
        {
            // A fixed table used wherever control data is matched to a list entry; the pairs are
            // set here and do not follow from the names. For example, mode None gives the receive
            // placeholder type used for restarts. Any unlisted mode is logged and throws
            // ArgumentOutOfRangeException, which leaves getOrCreatePortalClient and faults
            // CanClientBeDeletedAsync and DeleteClientAsync.
            SiEPortalClientType currentModeReturnValue;
            switch (clientMode)
            {
                case SiCPortalControlData.SiEPortalClientModus.None:
                    currentModeReturnValue = SiEPortalClientType.InLabReceiveOrder;
                    break;
                case SiCPortalControlData.SiEPortalClientModus.InLabOrder:
                    currentModeReturnValue = SiEPortalClientType.CerecModule_Generic;
                    break;
                case SiCPortalControlData.SiEPortalClientModus.InLabReceiveOrder:
                    currentModeReturnValue = SiEPortalClientType.InLabOrder;
                    break;
                case SiCPortalControlData.SiEPortalClientModus.FreeHands:
                    currentModeReturnValue = SiEPortalClientType.CerecModule_OrderEntry;
                    break;
                case SiCPortalControlData.SiEPortalClientModus.DateTime:
                    currentModeReturnValue = SiEPortalClientType.DateTime;
                    break;
                case SiCPortalControlData.SiEPortalClientModus.Chat:
                    currentModeReturnValue = SiEPortalClientType.Chat;
                    break;
                case SiCPortalControlData.SiEPortalClientModus.LabProfile:
                    currentModeReturnValue = SiEPortalClientType.LabProfile;
                    break;
                default:
                    SiCPortalLogger.Instance.Error($"Client Mode \"{clientMode}\"not supported");
                    throw new ArgumentOutOfRangeException();
            }
            return currentModeReturnValue;
        }
    }
}
