/*
 * Calls the service agents the way the native host does. Each call serializes a DTO and pushes it
 * through the proxies DLL with an agent name and a verb. The call then reads back the reply's type
 * name and body and deserializes the body into the Dto type of that name. A patient server on a
 * free loopback port is started once, the agents are built on one manager, and three patients are
 * created. All tests share that store, so ids 1 to 3 are those patients and later creates add
 * more. Failures come back as CDtoError with a numeric Id.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using Dto;
using NUnit.Framework;
using PInvoke;
using ServiceAgents;
using SidexisServer;

namespace Program.Tests.Sidexis
{
    // 007's agents as the native host drives them (through the ServiceAgentProxies stand-in), against the
    // Sidexis server stand-in on 127.0.0.1 (port from SIDEXIS_PORT, which the native GetDiscoveryData reports).
    [TestFixture, NonParallelizable]
    public class SidexisAgentTests
    {
        /// <summary>
        /// Cdecl with UTF-16 strings; Push treats a return of 1 as success.
        /// </summary>
        [DllImport("ServiceAgentProxies.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        static extern int PushMessage(string serviceAgentName, string type, string message);

        /// <summary>
        /// Fills caller-owned buffers with the reply's type name and body; the sizes are the
        /// buffers' capacities in characters.
        /// </summary>
        [DllImport("ServiceAgentProxies.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        static extern int ReadInvokedMessage(string serviceAgentName, StringBuilder type, int typeSize, StringBuilder message, int messageSize);

        SidexisServerHost _server;
        SidexisManager _manager;
        string _port;
        /// <summary>
        /// The short-date string of the current culture, the same form the server returns, so
        /// searches by birth date match.
        /// </summary>
        static readonly string Birth = new DateTime(1971, 5, 6).ToShortDateString();

        [OneTimeSetUp]
        public void StartServerAndAgents()
        {
            // The port goes into the environment before any agent is created, since discovery
            // reports the server's port from SIDEXIS_PORT.
            _port = FreePort();
            Environment.SetEnvironmentVariable("SIDEXIS_PORT", _port);
            // Patient data folders are created under this temp folder, named by patient id, as the
            // PDATA test asserts.
            _server = new SidexisServerHost(int.Parse(_port), Path.Combine(Path.GetTempPath(), "PDATA-tests"));
            _server.Start();

            // as the host creates them
            _manager = new SidexisManager();
            // The agents are built only for their construction; no references are kept.
            new ServiceAgentPatientData(_manager);
            new ServiceAgentPatientDataList(_manager);
            new ServiceAgentPatientManager(_manager);
            new ServiceAgentEvvovikServer(_manager);
            new ServiceAgentDateTime();
            new ServiceAgentStatus();

            // the first three patients of the store, in this order
            Create(new CDtoPatientData { FirstName = "Anna", LastName = "Zeller", BirthDate = Birth, CardId = "Z-1" });
            // Created second, so it gets id "2", which the search and folder tests rely on.
            Create(new CDtoPatientData { FirstName = "Max", LastName = "Albers", BirthDate = Birth });
            Create(new CDtoPatientData { FirstName = "Eva", LastName = "Albers", BirthDate = Birth });
        }

        [OneTimeTearDown]
        public void StopServer() => _server.Dispose();

        static string FreePort()
        {
            // Binding port 0 lets the OS assign a free port; the listener is stopped at once so
            // the server or the unreachable test can use the number.
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            var port = ((IPEndPoint)free.LocalEndpoint).Port.ToString();
            free.Stop();
            return port;
        }

        static object Push(string agent, string verb, IDto dto)
        {
            // A null DTO is sent as an empty message.
            Assert.AreEqual(1, PushMessage(agent, verb, dto == null ? "" : MessageSerializer.Serialize(dto)));
            var type = new StringBuilder(256);
            var message = new StringBuilder(256 * 1024);
            Assert.AreEqual(1, ReadInvokedMessage(agent, type, type.Capacity, message, message.Capacity), "no reply");
            // The reply type name, for example "CDtoError", selects the class in the DTO assembly;
            // 256 characters for the type and 256K for the body bound what can be read.
            return MessageSerializer.Deserialize(typeof(IDto).Assembly.GetType("Dto." + type), message.ToString());
        }

        static CDtoPatientData Create(CDtoPatientData patient) =>
            (CDtoPatientData)Push("ServiceAgentPatientData", "Create", patient);

        /// <summary>
        /// A search and the paged read both use the Read verb. The DTO decides which one runs: a
        /// list holding one template patient searches, while a CDtoPatientHead pages.
        /// </summary>
        static CDtoPatientDataList Search(CDtoPatientData template) =>
            (CDtoPatientDataList)Push("ServiceAgentPatientDataList", "Read",
                new CDtoPatientDataList { PatientDataList = { template } });

        [Test]
        public void ReadPatient_ById()
        {
            var read = (CDtoPatientData)Push("ServiceAgentPatientData", "Read", new CDtoPatientData { Id = "1" });
            Assert.AreEqual("Zeller", read.LastName);
            Assert.AreEqual("Z-1", read.CardId);
        }

        [Test]
        public void CreatePatient_GetsId_AndDoctorNameSplit()
        {
            // The doctor arrives as one string in LastName and is split at the first space: "Hans
            // Peter Meier" becomes first name "Hans" and last name "Peter Meier".
            var created = Create(new CDtoPatientData
            {
                FirstName = "Jonas", LastName = "Kraft", BirthDate = "1.1.1850", CardId = "K-7", Sex = ESex.Male,
                AttendingDoctor = new CDtoUserInfo { LastName = "Hans Peter Meier" }
            });
            Assert.IsNotEmpty(created.Id);
            Assert.AreEqual("Hans", created.AttendingDoctor.FirstName);
            Assert.AreEqual("Peter Meier", created.AttendingDoctor.LastName);
            // A birth date before 1900, here 1.1.1850, is replaced by today's date.
            Assert.AreEqual(DateTime.Now.ToShortDateString(), created.BirthDate, "birth before 1900 becomes today");
            Assert.AreEqual(ESex.Male, created.Sex);
        }

        [Test]
        public void ChangePatient()
        {
            var created = Create(new CDtoPatientData { FirstName = "Lena", LastName = "Vogt", BirthDate = Birth });
            created.LastName = "Vogt-Brandt";
            var changed = (CDtoPatientData)Push("ServiceAgentPatientData", "Update", created);
            Assert.AreEqual("Vogt-Brandt", changed.LastName);
            // Update keeps the entry date from creation.
            Assert.AreEqual(created.EntryDate, changed.EntryDate);
        }

        [Test]
        public void PagedPatientList_SortedByName()
        {
            var page = (CDtoPatientDataList)Push("ServiceAgentPatientDataList", "Read",
                new CDtoPatientHead { PageSize = 3, PageIndex = 0 });
            // Albers sorts before Zeller, and within Albers, Eva comes before Max.
            CollectionAssert.AreEqual(new[] { "Eva Albers", "Max Albers", "Anna Zeller" },
                page.PatientDataList.Select(p => p.FirstName + " " + p.LastName));
            // Every listed patient carries an attending-doctor object, even though none was given
            // at creation.
            Assert.IsTrue(page.PatientDataList.All(p => p.AttendingDoctor != null));
        }

        [Test]
        public void PatientSearch_ByCardId_OrByNamesAndBirthDate()
        {
            // A card id alone finds one patient, names plus birth date find another, and an
            // unknown card id returns an empty list rather than an error.
            Assert.AreEqual("Anna", Search(new CDtoPatientData { CardId = "Z-1" }).PatientDataList.Single().FirstName);
            Assert.AreEqual("2", Search(new CDtoPatientData { FirstName = "Max", LastName = "Albers", BirthDate = Birth })
                .PatientDataList.Single().Id);
            Assert.IsEmpty(Search(new CDtoPatientData { CardId = "none" }).PatientDataList);
        }

        [Test]
        public void SidexisAvailable()
        {
            // A null body asks only whether the patient manager is available; after success the
            // manager's LastErrorCode is 0.
            var answer = (CDtoPatientManager)Push("ServiceAgentPatientManager", "Read", null);
            Assert.IsTrue(answer.IsPatientManagerAvailable);
            Assert.AreEqual(0, _manager.LastErrorCode);
        }

        [Test]
        public void PdataFolderOfPatient()
        {
            var answer = (CDtoPatientManager)Push("ServiceAgentPatientManager", "Read", new CDtoPatientData { Id = "2" });
            // The folder is the PDATA root from setup plus the patient id.
            Assert.AreEqual(Path.Combine(Path.GetTempPath(), "PDATA-tests", "2"), answer.PdataDirectory);
        }

        [Test]
        public void ServerReachable()
        {
            Assert.IsTrue(((CDtoEvvovikServer)Push("ServiceAgentEvvovikServer", "Read", null)).IsReachable);
        }

        [Test]
        public void ServerDateTime()
        {
            var answer = (CDtoDateTime)Push("ServiceAgentDateTime", "Read", null);
            // The reply time lies within a minute of now, and Date is the short-date form of that
            // same moment.
            Assert.That(answer.DateTime, Is.EqualTo(DateTime.Now).Within(TimeSpan.FromMinutes(1)));
            Assert.AreEqual(answer.DateTime.ToShortDateString(), answer.Date);
        }

        [Test]
        public void Errors_UnknownPatient_NoId()
        {
            // An unknown id answers error 1, and a patient with no id answers 107.
            Assert.AreEqual(1, ((CDtoError)Push("ServiceAgentPatientData", "Read", new CDtoPatientData { Id = "999" })).Id);
            Assert.AreEqual(107, ((CDtoError)Push("ServiceAgentPatientData", "Read", new CDtoPatientData())).Id);
        }

        [Test]
        public void Errors_DuplicateOnCreate_CardId103_NameAndBirth105()
        {
            // Tom is the duplicate source by card id, Ute by names and birth date.
            Create(new CDtoPatientData { FirstName = "Tom", LastName = "Hahn", BirthDate = Birth, CardId = "H-1" });
            Create(new CDtoPatientData { FirstName = "Ute", LastName = "Roth", BirthDate = Birth });
            // the host searches before it creates (the unfiltered list is cached 30 s by SidexisManager)
            Assert.AreEqual(1, Search(new CDtoPatientData { CardId = "H-1" }).PatientDataList.Count);

            var byCard = (CDtoError)Push("ServiceAgentPatientData", "Create",
                new CDtoPatientData { FirstName = "Other", LastName = "Name", BirthDate = Birth, CardId = "H-1" });
            // The same card id on another person answers 103, with the text carrying the
            // IDS_CARDIDEXIST resource name.
            Assert.AreEqual(103, byCard.Id);
            StringAssert.Contains("IDS_CARDIDEXIST", byCard.ErrorText);
            var byName = (CDtoError)Push("ServiceAgentPatientData", "Create",
                new CDtoPatientData { FirstName = "Ute", LastName = "Roth", BirthDate = Birth });
            // The same names and birth date with no card id answer 105.
            Assert.AreEqual(105, byName.Id);
        }

        [Test]
        public void Errors_ServerNotReachable()
        {
            // GetDiscoveryData now reports a port nobody listens on
            Environment.SetEnvironmentVariable("SIDEXIS_PORT", FreePort());
            try
            {
                // With nothing listening, the server reads as unreachable and the manager as
                // unavailable, with LastErrorCode 5. A list read then answers error 1, and a
                // create answers error 6.
                Assert.IsFalse(((CDtoEvvovikServer)Push("ServiceAgentEvvovikServer", "Read", null)).IsReachable);
                Assert.IsFalse(((CDtoPatientManager)Push("ServiceAgentPatientManager", "Read", null)).IsPatientManagerAvailable);
                Assert.AreEqual(5, _manager.LastErrorCode);
                Assert.AreEqual(1, ((CDtoError)Push("ServiceAgentPatientDataList", "Read", new CDtoPatientHead { PageSize = 5 })).Id);
                Assert.AreEqual(6, ((CDtoError)Push("ServiceAgentPatientData", "Create", new CDtoPatientData { LastName = "X" })).Id);
            }
            finally
            {
                // Restores the real port so tests run after this one reach the server again.
                Environment.SetEnvironmentVariable("SIDEXIS_PORT", _port);
            }
        }
    }
}
