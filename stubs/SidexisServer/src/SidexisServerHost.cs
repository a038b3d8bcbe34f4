// Stand-in for the Sidexis (Sirona) server and its PatientData DateTime service, which can't be had.
// Serves, on 127.0.0.1:{port} (a setting, never a fixed address):
//   GET  /sironaserver/api                                  server reachable
//   GET  /sironaserver/api/services/{app}/tenants/{tenant}  base URI of the default tenant (JSON string)
//   GET  {tenant}/patient/list?pageSize&pageIndex[&cardId|&firstName&lastName&dateOfBirth]   JSON array
//   GET  {tenant}/patient/?id={id}                           JSON patient, 404 if unknown
//   GET  {tenant}/internal/pdatapath?patient={id}            PDATA folder of the patient (JSON string)
//   PUT  {tenant}/patient  creates, POST {tenant}/patient updates: JSON patient back, else 4xx with a text
// and the product's fixed DateTime service http://localhost:8733/PatientData/DateTime (DataContract XML).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.Serialization;
using System.Text;
using System.Threading;
using Newtonsoft.Json;

namespace SidexisServer
{
    public class SidexisServerHost : IDisposable
    {
        public const string PortVariable = "SIDEXIS_PORT";
        public const int DefaultPort = 8734;
        public const string DateTimePrefix = "http://localhost:8733/PatientData/";
        private const string Api = "/sironaserver/api";
        private const string Tenant = Api + "/tenants/default";

        private readonly HttpListener _listener = new HttpListener();
        private readonly HttpListener _dateTimeListener = new HttpListener();
        private readonly List<Patient> _patients = new List<Patient>();
        private int _nextId = 1;

        public SidexisServerHost(int port, string pdataRoot = null)
        {
            Port = port;
            PdataRoot = pdataRoot ?? Path.Combine(Path.GetTempPath(), "PDATA");
            _listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            _dateTimeListener.Prefixes.Add(DateTimePrefix);
        }

        public int Port { get; }
        public string PdataRoot { get; }

        /// <summary>The port setting: the first argument, else the environment variable, else the default.</summary>
        public static int PortFromSetting(string[] args)
        {
            var value = args.Length > 0 ? args[0] : Environment.GetEnvironmentVariable(PortVariable);
            return int.TryParse(value, out var port) ? port : DefaultPort;
        }

        public void Start()
        {
            _listener.Start();
            new Thread(() => Serve(_listener)) { IsBackground = true, Name = "SidexisServer" }.Start();
            try
            {
                _dateTimeListener.Start();
                new Thread(() => Serve(_dateTimeListener)) { IsBackground = true, Name = "SidexisServer DateTime" }.Start();
            }
            catch (Exception ex)
            {
                // another server stand-in already serves the fixed DateTime address
                Console.WriteLine("{0}DateTime not served here: {1}", DateTimePrefix, ex.Message);
            }
        }

        public void Stop()
        {
            if (_listener.IsListening)
                _listener.Stop();
            if (_dateTimeListener.IsListening)
                _dateTimeListener.Stop();
        }

        public void Dispose()
        {
            Stop();
            _listener.Close();
            _dateTimeListener.Close();
        }

        private void Serve(HttpListener listener)
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                try
                {
                    Handle(context.Request, context.Response);
                }
                catch (Exception ex)
                {
                    Reply(context.Response, 500, "text/plain", ex.Message);
                }
            }
        }

        private void Handle(HttpListenerRequest request, HttpListenerResponse response)
        {
            var body = new StreamReader(request.InputStream, Encoding.UTF8).ReadToEnd();
            var path = request.Url.AbsolutePath.TrimEnd('/');
            var query = request.QueryString;
            Console.WriteLine("{0} {1}", request.HttpMethod, request.Url);

            if (path == "/PatientData/DateTime")
            {
                var xml = new StringBuilder();
                using (var writer = System.Xml.XmlWriter.Create(xml, new System.Xml.XmlWriterSettings { OmitXmlDeclaration = true }))
                    new DataContractSerializer(typeof(DateTime)).WriteObject(writer, DateTime.Now);
                Reply(response, 200, "application/xml", xml.ToString());
                return;
            }
            if (path == Api)
            {
                Json(response, new { Name = "Sidexis server stand-in" });
                return;
            }
            if (path.StartsWith(Api + "/services/") && path.Contains("/tenants/"))
            {
                Json(response, $"{request.Url.Scheme}://{request.Url.Authority}{Tenant}");
                return;
            }
            if (!path.StartsWith(Tenant + "/"))
            {
                Reply(response, 404, "text/plain", "Unknown route " + path);
                return;
            }

            var route = path.Substring(Tenant.Length + 1);
            lock (_patients)
            {
                if (route == "patient/list" && request.HttpMethod == "GET")
                {
                    var pageSize = int.Parse(query["pageSize"] ?? "0");
                    var pageIndex = int.Parse(query["pageIndex"] ?? "0");
                    var found = _patients.Where(p => Matches(p.CardId, query["cardId"])
                                                     && Matches(p.FirstName, query["firstName"])
                                                     && Matches(p.LastName, query["lastName"])
                                                     && Matches(p.BirthDate, query["dateOfBirth"]));
                    if (pageSize > 0)
                        found = found.Skip(pageSize * pageIndex).Take(pageSize);
                    Json(response, found.ToList());
                }
                else if (route == "patient" && request.HttpMethod == "GET")
                {
                    var patient = _patients.FirstOrDefault(p => p.Id == query["id"]);
                    if (patient == null)
                        Reply(response, 404, "text/plain", $"Patient {query["id"]} not found");
                    else
                        Json(response, patient);
                }
                else if (route == "internal/pdatapath")
                {
                    if (_patients.Any(p => p.Id == query["patient"]))
                        Json(response, Path.Combine(PdataRoot, query["patient"]));
                    else
                        Reply(response, 404, "text/plain", $"Patient {query["patient"]} not found");
                }
                else if (route == "patient" && (request.HttpMethod == "PUT" || request.HttpMethod == "POST"))
                {
                    var data = JsonConvert.DeserializeObject<Patient>(body);
                    if (string.IsNullOrEmpty(data?.LastName))
                    {
                        Reply(response, 400, "text/plain", "A patient needs a last name");
                        return;
                    }
                    var index = _patients.FindIndex(p => p.Id == data.Id);
                    if (request.HttpMethod == "PUT")
                    {
                        data.Id = (_nextId++).ToString();
                        _patients.Add(data);
                    }
                    else if (index < 0)
                    {
                        Reply(response, 404, "text/plain", $"Patient {data.Id} not found");
                        return;
                    }
                    else
                    {
                        data.EntryDate = _patients[index].EntryDate;
                        _patients[index] = data;
                    }
                    Json(response, data);
                }
                else
                {
                    Reply(response, 404, "text/plain", "Unknown route " + path);
                }
            }
        }

        private static bool Matches(string value, string wanted)
        {
            return string.IsNullOrEmpty(wanted) || string.Equals(value, wanted, StringComparison.OrdinalIgnoreCase);
        }

        private static void Json(HttpListenerResponse response, object value)
        {
            Reply(response, 200, "application/json", JsonConvert.SerializeObject(value));
        }

        private static void Reply(HttpListenerResponse response, int status, string contentType, string text)
        {
            var bytes = Encoding.UTF8.GetBytes(text);
            response.StatusCode = status;
            response.ContentType = contentType + "; charset=utf-8";
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
            response.Close();
        }
    }
}
