/*
 * Tracks whether the server can be reached and calls its patient web API. Reachability depends on
 * discovery data read from the native ServiceAgentProxies.dll. In auto mode a known server address
 * is probed, and if that fails the server is found again by multicast through ServiceRegister;
 * otherwise the configured address is probed. The register's found and lost events update the
 * cached _isDiscovered flag and LastErrorCode. Patient methods first fetch the default tenant URI,
 * which itself requires discovery, and build their URLs under it. Patient-list and pdata-path
 * results sit in a single-entry, time-limited cache keyed by URL. Create and update requests go
 * through an async HttpClient call that the public methods wait on.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using Dto;
using PInvoke;
using Newtonsoft.Json;
using NLog;
using SiControls;
using Evvovik.Server.Api;

namespace ServiceAgents
{
    #region SiDexisManager class  

    public class SidexisManager : ISidexisManager
    {
        #region  const/readonly/statics

        /// <summary>
        /// Same native library as ServiceAgentChannel; here it supplies the discovery settings.
        /// </summary>
        private const string ServiceGateway = "ServiceAgentProxies.dll";

        #endregion

        #region fields

        /// <summary>
        /// Set once a reachability check succeeds and cleared by the server-lost event or a forced
        /// rediscovery; Discovery probes again only while it is false.
        /// </summary>
        private bool _isDiscovered;
        /// <summary>
        /// True while AutoDiscovery runs, so a server-found event raised meanwhile does not start
        /// another discovery.
        /// </summary>
        private bool _isDiscovering;

        private readonly ServiceRegister _serviceRegister;
        /// <summary>
        /// Local address chosen during the last successful multicast discovery and passed to the
        /// next one; empty means discovery has to start over.
        /// </summary>
        private string _clientIpAddress;
        /// <summary>
        /// Static, so all instances share the cached tenant URI; SetDiscoveryInvalid clears it.
        /// </summary>
        private static string _sidexisDefaultTenantUri;

        // SidexisWebApi
        private const string SidexisAppService = "<SIDEXIS_APP_SERVICE_ID>";

        // SidexisWebApi
        private const string SidexisDefaultTenant = "<SIDEXIS_DEFAULT_TENANT_ID>";

        private const string NoDefaultTenant = "Default Tenant nicht registriert!";

        private const string NoDiscoveryValues = "Keine oder fehlerhafte Discovery Daten von C++ gelesen!";

        private const string EvvovikServerDown = "Server down!";

        private const string EvvovikServerUp = "Server Up!";

        private const string DiscoveryFailure = "Discovery ist fehlgeschlagen!";

        /// <summary>
        /// The only cached value; SetResult replaces it, so caching one URL drops the entry for any
        /// other.
        /// </summary>
        private object _result;

        #endregion

        #region dll externals

        /// <summary>
        /// Fills DiscoveryData from native code; false means no usable settings, which IsReachable
        /// reports as error code 2.
        /// </summary>
        [DllImport(ServiceGateway, CharSet = CharSet.Unicode)]
        private static extern bool GetDiscoveryData(out DiscoveryData data);

        #endregion

        #region properties

        public NLog.Logger Log { get; }

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public SidexisManager()
        {
            // Wires the register's events before anything runs; LastErrorCode starts at 0, meaning
            // no error.
            Log = NLog.LogManager.GetLogger(this.GetType().FullName);
            _serviceRegister = new ServiceRegister();
            _serviceRegister.RaiseServerFoundEvent += OnServiceRegisterRaiseServerFoundEvent;
            _serviceRegister.RaiseServerLostEvent += OnServiceRegisterRaiseServerLostEvent;
            LastErrorCode = 0;
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~SidexisManager()
        {
            // Dispose below is empty, so the register is released only here, when the finalizer
            // runs.
            _serviceRegister.Dispose();
        }

        #endregion

        #region ISidexisManager

        /// <summary>
        /// LastErrorCode als public Property.
        /// Wird auch innerhalb dieser Klasse verwendet.
        /// Achtung: wenn ein innere Methode einen LastErrorCode setzt, muss das public
        /// Methode korigieren!
        /// </summary>
        public int LastErrorCode { get; private set; }

        /// <summary>
        /// Taken by GetLastRequest while it checks and returns the cached entry.
        /// </summary>
        private readonly object _syncRoot = new object();

        #endregion

        #region private methods

        private void OnServiceRegisterRaiseServerLostEvent(object sender, EventArgs e)
        {
            // Clearing the flag and the addresses makes the next call rediscover, by multicast
            // when in auto mode; code 3 marks the server as down.
            _isDiscovered = false;
            SetDiscoveryInvalid();
            LastErrorCode = 3; //Sironaserver ist down! (z.Z. ist Evvovik(Dexis) nicht erreichbar(nicht gestartet) 

            Log.Info(EvvovikServerDown);  
        }

        private void OnServiceRegisterRaiseServerFoundEvent(object sender, EventArgs e)
        {
            if (_isDiscovering)
                return;

            Discovery();

            if (!_isDiscovered)
                LastErrorCode = 4; // korrekte Discovery Parameter gefunden aber nicht im Netzwerk verbunden   

            Log.Info(EvvovikServerUp); 
        }

        /// <summary>
        /// Returns the cached flag when it is set; otherwise runs IsReachable and caches its
        /// result, so a failed check is retried on the next call.
        /// </summary>
        private bool Discovery()
        {
            if (!_isDiscovered)
            {
                _isDiscovered = IsReachable();
            }
            return _isDiscovered;
        }

        /// <summary>
        /// IsReachable
        /// prüfe ob der in der ini-Datei festgelegte Server erreichbar ist.
        /// Wenn ja melde den Erfolg...
        /// Wenn nein prüfe ob AutoDiscovery möglich ist.
        /// </summary>
        /// <returns></returns>
        public bool IsReachable()
        {
            // Each branch ends in IsServerReachable or AutoDiscovery, which on success set
            // LastErrorCode to 0 and keep the addresses for the next call.
            DiscoveryData discoveryData;

            // discovery muss bis zum erfogleichen Ende mehrmals aufgerugen werden (mindestens 1x nach dem Start)

            if (GetDiscoveryData(out discoveryData))
            {
                bool reachable;
                
                if (discoveryData.DiscoveryAutoMode)
                {
                    // Without both a server and a client address, the known-server probe is
                    // skipped and multicast discovery starts directly.
                    if (IsDiscoveryInvalid)
                    {
                        reachable = AutoDiscovery(discoveryData.MulticastAddress, discoveryData.MulticastPort);
                    }
                    else
                    {
                        // A failed probe clears both addresses through SetDiscoveryInvalid, so the
                        // fallback below starts without a previous client address.
                        reachable = IsServerReachable(_serviceRegister.ServerIpAddress, _serviceRegister.ServerPort, discoveryData.Timeout);
                        if (!reachable)
                        {
                            // served aber nicht REACHABLE....
                            reachable = AutoDiscovery(discoveryData.MulticastAddress, discoveryData.MulticastPort);
                        }
                    }
                }
                else
                {
                    // Manual mode: only the address from the discovery data is probed, with no
                    // multicast fallback.
                    reachable = IsServerReachable(discoveryData.ServerIpAddress, discoveryData.ServerPort, discoveryData.Timeout);
                }
                return reachable;
            }

            // Code 2 is set only when the native library gives no discovery data.
            LastErrorCode = 2;
            Log.Error(NoDiscoveryValues);
            return false;
        }

        /// <summary>
        /// AutoDiscovery
        /// a) Versuche einen Sironaserver zu finden
        /// b) wenn Erfolgreich setze die gefundene ServerIpAddresse 
        ///    und die vom Betriebssystem zugewiesene Localhost Adresse für spätere Discovery-Versuche
        /// </summary>
        /// <param name="multicastAddress"></param>
        /// <param name="multicastPort"></param>
        /// <returns></returns>
        private bool AutoDiscovery(string multicastAddress, int multicastPort)
        {
            // The flag is reset after the register call returns, so server-found events in the
            // meantime are ignored.
            _isDiscovering = true;
            var reachable = _serviceRegister.Discovery(multicastAddress, multicastPort, _clientIpAddress);
            if (reachable)
            {
                // The client address picked by the register is kept, so later calls can pass it
                // back and IsDiscoveryInvalid can turn false.
                _clientIpAddress = _serviceRegister.ClientIpAddress;
                LastErrorCode = 0; // alles OK, RESET LastErrorCode in case of a previost not reachable...
            }
            _isDiscovering = false;
            return reachable;
        }

        private bool IsServerReachable(string serverIpAddress, int serverPort, int timeout)
        {
            try
            {
                if (WebApiHelper.IsServerReachable($"http://{serverIpAddress}:{serverPort}/sironaserver/api", timeout))
                {
                    _serviceRegister.ServerIpAddress = serverIpAddress;
                    _serviceRegister.ServerPort = serverPort;
                    LastErrorCode = 0;
                    return true;
                }
            }
            catch
            {
                // ignored
            }
            // Any exception counts as unreachable; the stored addresses and the tenant URI are
            // cleared, so the next check starts afresh.
            SetDiscoveryInvalid();
            return false;
        }

        /// <summary>
        /// True when either the server or the client address is empty; IsReachable then goes
        /// straight to multicast discovery.
        /// </summary>
        private bool IsDiscoveryInvalid
        {
            get 
                    { return 
                        string.IsNullOrEmpty(_serviceRegister.ServerIpAddress) 
                        || string.IsNullOrEmpty(_clientIpAddress);
                    }
        }

        private void SetDiscoveryInvalid()
        {
            _serviceRegister.ServerIpAddress = string.Empty;
            _clientIpAddress = string.Empty;
            // Clearing the tenant URI makes IsSidexisAvailable fetch it again.
            _sidexisDefaultTenantUri = string.Empty;
        }

        /// <summary>
        /// IsSidexisAvailable
        /// </summary>
        /// <returns></returns>
        public bool IsSidexisAvailable(bool mustDiscovern)
        {
            // true forces a fresh IsReachable check even when the last one succeeded.
            if (mustDiscovern)
                _isDiscovered = false; //ein Discovern muss THREAD-Sicher sein

            // With the non-short-circuit &, Discovery runs in both cases; it returns the cached
            // flag when set, so this branch is taken only when a new check fails.
            if (!_isDiscovered & !Discovery())
            {
                LastErrorCode = 5;
                Log.Error(DiscoveryFailure);
                return false;
            }

            // The tenant URI is fetched only when none is stored; a null result means not
            // available, and LastErrorCode then keeps its earlier value.
            if (string.IsNullOrEmpty(_sidexisDefaultTenantUri))
                _sidexisDefaultTenantUri = WebApiHelper.GetDefaultTenantFromSidexis(SidexisAppService, SidexisDefaultTenant);

            if (_sidexisDefaultTenantUri != null)
                LastErrorCode = 0;

            return _sidexisDefaultTenantUri != null;
        }
        /// <summary>
        /// GetPdataDirectory
        /// Die Methode ruft url des PatientTenant-Service auf um eine Path zum Pdata-Verzeichnis,
        /// das von Dexis angelget und als Batch-Import in Evvovik-Media gesetzt wurde,zu bekommen
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public string GetPdataDirectory(string id)
        {
            // Discovery failure returns string.Empty, but a missing tenant URI below returns null,
            // so callers have to handle both.
            if (!_isDiscovered & !Discovery())
            {
                LastErrorCode = 5;
                Log.Error(DiscoveryFailure);
                return string.Empty;
            }

            LastErrorCode = 0; //RESET LastErrorCode

            // GetSidexisDefaultTenantUri repeats the discovery check and asks the server for the
            // tenant URI again on every call.
            var tenantUri = GetSidexisDefaultTenantUri();
            if (string.IsNullOrEmpty(tenantUri))
                return null;

            // Example: id 42 under tenant URI T gives the request and cache key
            // T/internal/pdatapath?patient=42.
            var patientQuery = $"internal/pdatapath?patient={id}";
            var url = $"{tenantUri}/{patientQuery}";

            var pData = GetLastRequest(url) as string;
            if (!string.IsNullOrEmpty(pData))
                return pData;

            pData = WebApiHelper.GetAnswerFromServer<string>(url);

            // Setze results um 1/2 Sekunde im Cache wenn result null ist setze Empty
            if (string.IsNullOrEmpty(pData))
            {
                // An empty or null answer is returned as string.Empty and not cached, so the next
                // call asks the server again.
                pData = string.Empty; // settze das Pfadverzeichnis auf Empty statt null!  
            }
            else
            {
                // A found path stays valid for 500 ms, unless another URL is cached first.
                SetResult(pData, url, 500);
            }
            return pData;
        }

        /// <summary>
        /// GetEvvovikServerDefaultTenantUri
        /// Hole die URI vom DefaultTenant. Wenn noch nicht discovered ist,
        /// wird hier discovert.
        /// Setze LastErrorCode auf 0 also ohne Fehler.
        /// </summary>
        /// <returns></returns>
        public string GetSidexisDefaultTenantUri()
        {
            if (!_isDiscovered & !Discovery())
            {
                LastErrorCode = 5;
                Log.Error(DiscoveryFailure);
                return string.Empty;
            }

            LastErrorCode = 0; //RESET LastErrorCode

            // Not cached: every call asks the server and overwrites the shared static field.
            _sidexisDefaultTenantUri = WebApiHelper.GetDefaultTenantFromSidexis(SidexisAppService, SidexisDefaultTenant);
            return _sidexisDefaultTenantUri;
        }

        /// <summary>
        /// GetPatientList
        /// </summary>
        /// <param name="pageSize"></param>
        /// <param name="pageIndex"></param>
        /// <param name="limitPatient"></param>
        /// <returns></returns>
        public IEnumerable<CDtoPatientData> GetPatientList(int pageSize, int pageIndex, string limitPatient)
        {
            // Code 1 covers both a failed discovery and an empty tenant URI, replacing the 5 set
            // in the first case.
            var tenantUri = GetSidexisDefaultTenantUri();
            if (string.IsNullOrEmpty(tenantUri))
            {
                LastErrorCode = 1;
                Log.Error(NoDefaultTenant);
                return null;
            }

            // ReSharper disable once StringLiteralTypo
            var patientQuery = $@"patient/list?pageSize={pageSize}&pageIndex={pageIndex}";
            // limitPatient is appended as it stands, so it has to start with its own '&'. Example:
            // 0, 0 and "" give patient/list?pageSize=0&pageIndex=0.
            if (!string.IsNullOrEmpty(limitPatient))
            {
                patientQuery = patientQuery + limitPatient;
            }

            var url = $"{tenantUri}/{patientQuery}";

            // Hole vom Cache wenn der Wert im Cache noch gültig (nicht expired) ist....
            var patientList = GetLastRequest(url) as IEnumerable<CDtoPatientData>;
            if (patientList != null)
                return patientList;

            // Hole die Daten neu
            patientList = WebApiHelper.GetAnswerFromServer<IEnumerable<CDtoPatientData>>(url);

            // Setze result im Cache auf time-out von 30 Sekunden...
            SetResult(patientList, url, 30 * 1000);

            // A null answer is cached like any other, but a cache hit on null looks like a miss,
            // so the next call fetches again.
            return patientList;
        }

        /// <summary>
        /// The generic patient is serialized to JSON as it is; a missing tenant URI sets code 1 and
        /// returns null, as in GetPatientList.
        /// </summary>
        public CDtoPatientData ChangePatient<T>(T patient)
        {
            var tenantUri = GetSidexisDefaultTenantUri();
            if (string.IsNullOrEmpty(tenantUri))
            {
                LastErrorCode = 1;
                Log.Error(NoDefaultTenant);
                return null;
            }

            // Runs the async request on the thread pool and blocks until it ends; exceptions not
            // caught in HttpPatient arrive wrapped in an AggregateException.
            return Task.Run(() => HttpPatient(patient, PInvokeFilter.HttpVerbs.Update, tenantUri)).Result;
        }

        public CDtoPatientData AddPatient<T>(T patient)
        {
            var tenantUri = GetSidexisDefaultTenantUri();
            if (string.IsNullOrEmpty(tenantUri))
            {
                LastErrorCode = 1;
                Log.Error(NoDefaultTenant);
                return null;
            }

            return Task.Run(() => HttpPatient(patient, PInvokeFilter.HttpVerbs.Create, tenantUri)).Result;
        }

        public CDtoPatientData GetPatient(IDtoPatientData patient)
        {
            var tenantUri = GetSidexisDefaultTenantUri();
            if (string.IsNullOrEmpty(tenantUri))
            {
                LastErrorCode = 1;
                Log.Error(NoDefaultTenant);
                return null;
            }

            // Only the patient's Id is used, as a query parameter under the tenant URI.
            var url = $"{tenantUri}/patient/?id={patient.Id}";
            var patientData = WebApiHelper.GetAnswerFromServer<CDtoPatientData>(url);

            return patientData;
        }

        /// <summary>
        /// HttpPatient
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="patient"></param>
        /// <param name="verb"></param>
        /// <param name="request"></param>
        /// <returns></returns>
        private async Task<CDtoPatientData> HttpPatient<T>(T patient, PInvokeFilter.HttpVerbs verb, string request)
        {
            var startTime = Environment.TickCount;
            // Proxy disabled and a 10-second timeout; a new client is created and disposed for
            // each request.
            using (var client = new HttpClient(new HttpClientHandler { UseProxy = false }) { Timeout = TimeSpan.FromSeconds(10) })
            {
                try
                {
                    var requestUri = new Uri($@"{request}/patient");
                    HttpResponseMessage response;
                    switch (verb)
                    {
                        // Update is sent as POST and Create as PUT to {request}/patient; any other
                        // verb returns null without a request.
                        case PInvokeFilter.HttpVerbs.Update:
                            response = await client.PostAsJsonAsync(requestUri, patient);
                            break;
                        case PInvokeFilter.HttpVerbs.Create:
                            response = await client.PutAsJsonAsync(requestUri, patient);
                            break;
                        default:
                            return null;
                    }
                    var patientData = await GetPatientData(response);

                    var endTime = Environment.TickCount;
                    // Example: 1234 ms between the two ticks is logged as 1.234 s.
                    var difTime = (double) (endTime - startTime);
                    Log.Info("{0} s for this request {1}", difTime / 1000, requestUri);
                    return patientData;
                }
                catch (Exception e) when (e is HttpRequestException || e is TaskCanceledException)
                {
                    var patientData = new CDtoPatientData { FirstName = e.Message, LastName = "ERROR" };
                    Log.Fatal(e);
                    return patientData;
                }
            }
        }

        /// <summary>
        /// GetPatientData
        /// </summary>
        /// <param name="responseMessage"></param>
        /// <returns></returns>
        private async Task<CDtoPatientData> GetPatientData(HttpResponseMessage responseMessage)
        {
            // The body is read before the status check so it can serve as the error text.
            var result = await responseMessage.Content.ReadAsStringAsync();
            
            if (responseMessage.IsSuccessStatusCode)
            {
                var returnData = JsonConvert.DeserializeObject<CDtoPatientData>(result);
                return returnData;
            }

            // Same marker shape as in HttpPatient: the response body as FirstName and "ERROR" as
            // LastName.
            var patientData = new CDtoPatientData { FirstName = result, LastName = "ERROR" };
            Log.Fatal(result);
            return patientData;
        }
        #endregion

        #region IDisposable implementation

        public void Dispose()
        {
        }
        #endregion

        #region Cache

        /// <summary>
        /// LastCall ist die letzte url!!!!
        /// </summary>
        public string LastCall { get; private set; }
        /// <summary>
        /// Tick of the last SetResult; Expiration is how many milliseconds the entry stays valid
        /// after it.
        /// </summary>
        public int LastTick { get; private set; }
        public int Expiration { get; set; }

        /// <summary>
        /// Stores one entry for url, replacing the previous one; the default lifetime is 10
        /// seconds.
        /// </summary>
        public void SetResult(object result, string url, int expiration = 10 * 1000)
        {
            _result = result;
            LastTick = Environment.TickCount;
            LastCall = url;   // = "die letzte url"
            Expiration = expiration;
        }

        /// <summary>
        /// Example: an entry set at tick 1000 with expiration 500 is returned at tick 1400 (400 ≤
        /// 500) for the same URL, and null at tick 1600 (600 &gt; 500) or for any other URL.
        /// </summary>
        public object GetLastRequest(string url)
        {
            var invalid = Environment.TickCount - LastTick > Expiration;

            lock (_syncRoot)
            {
               if (IsValid(url, invalid))
                   return _result;                   
            }
            return null;
        }

        private bool IsValid(string url, bool resultTick)
        {
            // An empty LastCall means nothing has been cached yet.
            return !string.IsNullOrEmpty(LastCall) && LastCall.Equals(url) && !resultTick;
        }
        #endregion
        #region internal structs
        /// <summary>
        /// Field order and layout must match the native struct that GetDiscoveryData fills.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        struct DiscoveryData
        {
            /// <summary>
            /// Inline buffers of 20 UTF-16 characters, so an address holds at most 19 characters
            /// plus the terminator.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public readonly string ServerIpAddress;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public readonly string MulticastAddress;
            /// <summary>
            /// By default, a bool in a struct is marshaled as a 4-byte Win32 BOOL.
            /// </summary>
            public readonly bool DiscoveryAutoMode;
            public readonly int ServerPort;
            public readonly int MulticastPort;
            public readonly int Timeout;
        }
        #endregion
    }
    #endregion

}
