/*
 * Tests the channel between the native ServiceGateway and the managed agents and filters from both
 * ends, plus the XML collection helpers those messages use. The first test pushes XML in as the
 * host would, under the filter's class name, and checks that the filter's handlers run by verb and
 * that its reply can be read back right away. The second checks that an agent's Send raises
 * MessageSend and also leaves the same data as XML on the native side. The third round-trips
 * SerializableDictionary and SerializableList inside one larger document while the thread culture
 * is changed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml.Serialization;
using ApplicationGateway;
using Dto;
using NUnit.Framework;
using PInvoke;

namespace Program.Tests.Dto
{
    [TestFixture]
    public class DtoChannelTests
    {
        // the host's side of the native ServiceGateway stand-in (stubs/native/channel.c)
        [DllImport("ServiceGateway.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        static extern int PushMessage(string serviceAgentName, string type, string message);

        /// <summary>
        /// Fills the caller's buffers with the message type and body and takes their sizes in
        /// characters. Read counts only a return of 1 as a message taken.
        /// </summary>
        [DllImport("ServiceGateway.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        static extern int ReadInvokedMessage(string serviceAgentName, StringBuilder type, int typeSize, StringBuilder message, int messageSize);

        static bool Read(string agent, out string type, out string message)
        {
            // 256 characters is enough for a class name such as "CDtoError". The 64K buffer holds
            // the whole serialized reply.
            var t = new StringBuilder(256);
            var m = new StringBuilder(64 * 1024);
            var taken = ReadInvokedMessage(agent, t, t.Capacity, m, m.Capacity);
            type = t.ToString();
            message = m.ToString();
            return taken == 1;
        }

        // a filter over 011's own channel class: answers a patient read with the patient's error record
        public class PatientEchoFilter : PInvokeFilter
        {
            public readonly List<string> Received = new List<string>();

            /// <summary>
            /// The channel class is looked up by name in the assembly that holds
            /// ServiceAgentCommandLineArgs, not referenced directly. Passing true to GetType makes
            /// a missing class throw at once. The filter's own type is passed, and its name
            /// "PatientEchoFilter" is the agent name the test pushes to.
            /// </summary>
            public PatientEchoFilter()
                : base((PInvokeChannel)Activator.CreateInstance(
                    typeof(ServiceAgentCommandLineArgs).Assembly.GetType("ApplicationGateway.ApplicationGatewayChannel", true),
                    typeof(CDtoPatientData), typeof(PatientEchoFilter)))
            {
                // Registered without a verb, so it runs for every verb and records the payload
                // type, or "null". It is registered before OnRead, so for a Read it comes first in
                // Received.
                Register((s, e) => Received.Add("any:" + (e.Value?.GetType().Name ?? "null")));
                Register(OnRead, HttpVerbs.Read);
            }

            /// <summary>
            /// Runs only for HttpVerbs.Read. Its Send is the one reply the test reads, for example
            /// "Ada" + " " + "Lovelace" with Id 107.
            /// </summary>
            void OnRead(object sender, HandlerEventArgs e)
            {
                var patient = (CDtoPatientData)e.Value;
                Received.Add("read:" + patient.LastName);
                Send(new CDtoError { ErrorText = patient.FirstName + " " + patient.LastName, Id = 107 });
            }
        }

        [Test]
        public void PushedMessage_ReachesHandlersByVerb_AndReplyComesOut()
        {
            var filter = new PatientEchoFilter();
            var xml = "<CDtoPatientData><FirstName>Ada</FirstName><LastName>Lovelace</LastName><Sex>2</Sex></CDtoPatientData>";

            Assert.AreEqual(1, PushMessage("PatientEchoFilter", "Read", xml));
            Assert.IsTrue(Read("PatientEchoFilter", out var type, out var reply));
            Assert.AreEqual("CDtoError", type);
            var error = (CDtoError)new XmlSerializer(typeof(CDtoError)).Deserialize(new StringReader(reply));
            Assert.AreEqual("Ada Lovelace", error.ErrorText);
            Assert.AreEqual(107, error.Id);

            // another verb reaches only the handlers registered for every verb; an empty message is a null value;
            // the root element picks the Dto class
            Assert.AreEqual(1, PushMessage("PatientEchoFilter", "Update", ""));
            Assert.AreEqual(1, PushMessage("PatientEchoFilter", "Delete", "<CDtoPatientHead><PageSize>5</PageSize></CDtoPatientHead>"));
            // Update and Delete only reach the verb-less handler, which sends nothing, so there is
            // no reply to read.
            Assert.IsFalse(Read("PatientEchoFilter", out type, out reply));
            // Traced: Read gives "any:CDtoPatientData" and then "read:Lovelace". Update with ""
            // gives "any:null". Delete gives "any:CDtoPatientHead", because the root element picks
            // that class although the filter was built for CDtoPatientData.
            CollectionAssert.AreEqual(new[] { "any:CDtoPatientData", "read:Lovelace", "any:null", "any:CDtoPatientHead" }, filter.Received);

            // no Dto class of that name: the callback says no
            Assert.AreEqual(0, PushMessage("PatientEchoFilter", "Read", "<NoSuchDto/>"));
            Assert.AreEqual(-1, PushMessage("NobodyBound", "Read", ""));
        }

        [Test]
        public void CommandLineArgsAgent_Send_ArrivesAtTheNativeSide()
        {
            var agent = new ServiceAgentCommandLineArgs();
            object raised = null;
            agent.MessageSend += (s, e) => raised = e.Value;
            var args = new CDtoCommandLineArgs();
            args.CommandLineArgs.Add("LauncherID", "42:637000000000000000:-8585000000000000000");
            args.CommandLineArgs.Add("file", "C:\\cases\\a b.xml");

            // MessageSend must be raised with the very instance passed (AreSame), and the native
            // side must then hold it under the agent's class name.
            agent.Send(args);

            Assert.AreSame(args, raised);
            Assert.IsTrue(Read("ServiceAgentCommandLineArgs", out var type, out var xml));
            Assert.AreEqual("CDtoCommandLineArgs", type);
            var sent = (CDtoCommandLineArgs)new XmlSerializer(typeof(CDtoCommandLineArgs)).Deserialize(new StringReader(xml));
            // AreEquivalent compares the key and value pairs regardless of order. The path with a
            // backslash and a space must come back unchanged.
            CollectionAssert.AreEquivalent(args.CommandLineArgs, sent.CommandLineArgs);
        }

        /// <summary>
        /// The three collection properties are followed by a plain string. If a helper's reader did
        /// not end its element properly, After would not come back as "kept".
        /// </summary>
        public class Document
        {
            public SerializableDictionary<string, int> Counts { get; set; }
            public SerializableList<string> Names { get; set; }
            public SerializableList<double> Values { get; set; }
            public SerializableDictionary<string, string> Empty { get; set; }
            public string After { get; set; }
        }

        [Test]
        public void XmlHelpers_RoundTripInsideALargerDocument()
        {
            var doc = new Document
            {
                Counts = new SerializableDictionary<string, int> { { "a", 1 }, { "b", 2 } },
                Names = new SerializableList<string> { "x", "y" },
                Values = new SerializableList<double> { 1.5 },
                Empty = new SerializableDictionary<string, string>(),
                After = "kept"
            };
            var serializer = new XmlSerializer(typeof(Document));
            var text = new StringWriter();
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // Under de-DE the decimal separator is a comma, so the test checks that 1.5 written
            // there still reads back as 1.5. The finally block restores the culture even if
            // serializing throws, so later tests are not left in de-DE.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try { serializer.Serialize(text, doc); }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }

            // Reading runs after the culture has been restored, so writing and reading happen
            // under different cultures.
            var back = (Document)serializer.Deserialize(new StringReader(text.ToString()));

            CollectionAssert.AreEquivalent(doc.Counts, back.Counts);
            CollectionAssert.AreEqual(doc.Names, back.Names);
            CollectionAssert.AreEqual(doc.Values, back.Values);
            // The dictionary was serialized with no entries and must come back empty.
            Assert.IsEmpty(back.Empty);
            Assert.AreEqual("kept", back.After);
        }
    }
}
