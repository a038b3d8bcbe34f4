/*
 * Drives each message handler through SiCRTMessageBus as the runtime would. Handler types are
 * found by reflection as the concrete subclasses of SiCAPIMessageHandler<>. For each one, the
 * manager's instance gets a MessageArrived listener, and a payload with fields set away from their
 * defaults is dispatched as XML under the handler's message name. What arrives is compared as
 * normalized XML plus key equality. Outgoing posts are read from TakePosted. The manager, error
 * callback and posted list are shared, and teardown resets all three, so the fixture doesn't run
 * in parallel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using NUnit.Framework;
using VelleVan;
using VelleVan.Consts;

namespace Program.Tests.VelleVanMessages
{
    // The message handlers of 012 over the runtime stand-in: the RT calls each registered handler's proxy with an
    // RT message built from a managed payload; the GUI posts messages to the RT.
    [NonParallelizable]
    public class MessageHandlerTests
    {
        /// <summary>
        /// Sorting by name keeps the order of handlers, and of reported failures, stable between
        /// runs.
        /// </summary>
        static readonly Type[] Handlers = typeof(SiCAPIMessageManager).Assembly.GetTypes()
            .Where(t => !t.IsAbstract && t.BaseType != null && t.BaseType.IsGenericType
                        && t.BaseType.GetGenericTypeDefinition() == typeof(SiCAPIMessageHandler<>))
            .OrderBy(t => t.Name).ToArray();

        /// <summary>
        /// The payload type is the generic argument of the handler's base class.
        /// </summary>
        static Type DataOf(Type handler) => handler.BaseType.GetGenericArguments()[0];

        // a payload with every plain field set away from its default
        static object Payload(Type t)
        {
            // Passing true allows a nonpublic parameterless constructor.
            object o = Activator.CreateInstance(t, true);

            foreach (FieldInfo f in t.GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                Type ft = f.FieldType;
                // Strings get "p-" plus the field name, so a mix-up between two fields shows in
                // the XML. Bools become true, numbers become 7, enums take their last declared
                // value, and key fields get an initialized key.
                if (ft == typeof(string)) f.SetValue(o, "p-" + f.Name);
                else if (ft == typeof(bool)) f.SetValue(o, true);
                else if (ft == typeof(int) || ft == typeof(uint) || ft == typeof(double) || ft == typeof(float)) f.SetValue(o, Convert.ChangeType(7, ft));
                else if (ft.IsEnum && Enum.GetValues(ft).Length > 0) f.SetValue(o, Enum.GetValues(ft).GetValue(Enum.GetValues(ft).Length - 1));
                else if (typeof(SiCGuiElementKeyBase).IsAssignableFrom(ft))
                {
                    var key = (SiCGuiElementKeyBase)Activator.CreateInstance(ft);
                    // Target 3, kind 2 and an ID from the field name give every key field a
                    // distinct value, which SameKeys checks after delivery.
                    key.Init(3, 2, "k-" + f.Name);
                    f.SetValue(o, key);
                }
            }
            return o;
        }

        // XML as the host reads it; an empty list or string reads as a missing one
        static string Text(object o) => VelleVanData.PayloadTests.Normalized(SiCRTMessageBus.ToXml(o));

        // dispatch as the host does, the payload as XML
        static void Dispatch(string name, object payload) => Assert.IsTrue(SiCRTMessageBus.DispatchXml(name, SiCRTMessageBus.ToXml(payload)), name);

        /// <summary>
        /// Compares each key field of sent and received payloads with Equals, which compares keys
        /// by type and values, not by reference.
        /// </summary>
        static bool SameKeys(object sent, object got) => sent.GetType().GetFields()
            .Where(f => typeof(SiCGuiElementKeyBase).IsAssignableFrom(f.FieldType)).All(f => Equals(f.GetValue(sent), f.GetValue(got)));

        /// <summary>
        /// Generic because MessageArrived takes Action&lt;T&gt;. The extra action runs after the
        /// data is recorded, so a test can throw from inside the handler and the arrival still
        /// counts.
        /// </summary>
        static List<object> Subscribe<T>(SiCAPIMessageHandler<T> h, Action<T> also)
        {
            var got = new List<object>();
            h.MessageArrived += d => { got.Add(d); also?.Invoke(d); };
            return got;
        }

        /// <summary>
        /// Reaches Subscribe through reflection, closed over the handler's payload type, because
        /// the caller only knows the handler as SiCAPIMessageHandlerBase. The delegate passed in
        /// must be an Action of that type or null.
        /// </summary>
        static List<object> Listen(SiCAPIMessageHandlerBase h, Delegate also = null) =>
            (List<object>)typeof(MessageHandlerTests).GetMethod(nameof(Subscribe), BindingFlags.NonPublic | BindingFlags.Static)
                .MakeGenericMethod(DataOf(h.GetType())).Invoke(null, new object[] { h, also });

        [TearDown]
        public void ExitInstance()
        {
            // Releases the handlers of the shared manager, clears the error callback and drains
            // the posted list, so the next test starts with no state left over.
            SiCAPIMessageManager.Instance.ExitInstance();
            SiCAPIMessageHandlerBase.SetErrorCallback(null);
            SiCRTMessageBus.TakePosted();
        }

        [Test]
        public void EveryHandlerReceivesItsPayloadFromTheRuntime()
        {
            // A lower bound keeps the loop from passing when reflection finds too few handlers.
            Assert.That(Handlers.Length, Is.GreaterThanOrEqualTo(44));
            var failed = new List<string>();
            // Exceptions raised while a handler delivers go to this callback and are recorded with
            // the handler's type name.
            SiCAPIMessageHandlerBase.SetErrorCallback((s, e) => failed.Add(s.GetType().Name + ": " + e.GetException()));
            foreach (Type t in Handlers)
            {
                var handler = SiCAPIMessageManager.Instance.GetHandler(t);
                var got = Listen(handler);
                // NameOf maps the handler type to the name the runtime dispatches under.
                string name = SiCRTMessageBus.NameOf(t);
                object payload = Payload(DataOf(t));
                Dispatch(name, payload);

                // the RT hands EnableWindowLevel1 only the element (the int its conversion takes)
                string expected = t == typeof(SiCAPIMessageGUIEnableWindowLevel1)
                    ? Text(new SWorkflowMessageMapLevel1Data { eElement = ((SWorkflowMessageMapLevel1Data)payload).eElement }) : Text(payload);
                // Fails when no message or more than one arrived, when the XML differs, or when a
                // key field differs. The entry records what arrived, if anything.
                if (got.Count != 1 || Text(got[0]) != expected || !SameKeys(payload, got[0]))
                    failed.Add(name + ": " + (got.Count == 0 ? "nothing arrived" : Text(got[0])));
            }
            Assert.IsEmpty(failed);
        }

        [Test]
        public void OutgoingMessagesReachTheRuntime()
        {
            var action = new SiCAPIMessageWorkflowActionLevel1();
            // Post takes an object and the handler keeps the action, so GetAction returns it
            // afterwards.
            action.Post((object)EWorkflowMessageMapLevel1.eWMML1_SaveAs);
            Assert.AreEqual(EWorkflowMessageMapLevel1.eWMML1_SaveAs, action.GetAction());
            var stack = new SiCAPIMessageWorkflowActionStackCollectLevel2();
            // Posting through the manager with no action set puts null into the posted list, as
            // the second expected value shows.
            SiCAPIMessageManager.Instance.Post(stack);  // nothing set: an empty message
            stack.Post((object)EWorkflowMessageMapLevel2StackCollect.eWMML2SC_StackElementExport);
            new SiCAPIMessageLuaRun().Post((object)"print('hi')");
            // The value goes out as XML and is read back, so the posted entry equals the enum
            // itself.
            SiCRTMessageBus.PostXml("SiCAPIMessageGUIEnableWindowCADLevel2", SiCRTMessageBus.ToXml(EWorkflowMessageMapCAD.eWMML2R_Zoom));  // as the host posts
            var box = (SiCAPIMessageGUIMarginJawLevel2)SiCAPIMessageManager.Instance.GetHandler(typeof(SiCAPIMessageGUIMarginJawLevel2));
            var jaw = (SiSMessageGUIMarginJawData)Payload(typeof(SiSMessageGUIMarginJawData));
            box.Post((object)jaw);
            // A payload of the wrong type raises ArgumentException and posts nothing, which is why
            // only six entries follow.
            Assert.Throws<ArgumentException>(() => box.Post((object)"wrong type"));

            var posted = SiCRTMessageBus.TakePosted();
            // Posted names drop the SiCAPIMessage prefix and keep the order of posting.
            Assert.AreEqual(new[] { "WorkflowActionLevel1", "WorkflowActionStackCollectLevel2", "WorkflowActionStackCollectLevel2",
                                    "LuaRun", "GUIEnableWindowCADLevel2", "GUIMarginJawLevel2" }, posted.Select(p => p.Key).ToArray());
            Assert.AreEqual(new object[] { EWorkflowMessageMapLevel1.eWMML1_SaveAs, null, EWorkflowMessageMapLevel2StackCollect.eWMML2SC_StackElementExport,
                                           "print('hi')", EWorkflowMessageMapCAD.eWMML2R_Zoom, jaw }, posted.Select(p => p.Value).ToArray());
            // After two posts, GetAction returns the action of the last one.
            Assert.AreEqual(EWorkflowMessageMapLevel2StackCollect.eWMML2SC_StackElementExport, stack.GetAction());
        }

        [Test]
        public void ExitInstanceStopsDelivery()
        {
            var handler = SiCAPIMessageManager.Instance.GetHandler(typeof(SiCAPIMessageGUICountdown));
            var got = Listen(handler);
            SiCAPIMessageManager.Instance.ExitInstance();
            // Once ExitInstance has run, Dispatch returns false, the listener stays empty and the
            // handler holds no delegate.
            Assert.IsFalse(SiCRTMessageBus.Dispatch("SiCAPIMessageGUICountdown", new SiSMessageGUICountdownData()));
            Assert.IsEmpty(got);
            Assert.IsNull(handler.GetDelegate());
        }

        [Test]
        public void AnExceptionInAHandlerReachesTheErrorCallback()
        {
            var errors = new List<Exception>();
            SiCAPIMessageHandlerBase.SetErrorCallback((s, e) => errors.Add(e.GetException()));
            var handler = (SiCAPIMessageGUIPlaySound)SiCAPIMessageManager.Instance.GetHandler(typeof(SiCAPIMessageGUIPlaySound));
            // The listener throws on purpose to check where a handler's exception goes.
            Subscribe<SiSSoundData>(handler, d => throw new InvalidOperationException("sound " + d.GetType().Name));
            // Dispatch still reports delivery, and the exception reaches the error callback
            // exactly once instead of the caller.
            Assert.IsTrue(SiCRTMessageBus.Dispatch("GUIPlaySound", new SiSSoundData()));
            Assert.AreEqual("sound SiSSoundData", errors.Single().Message);
        }
    }
}
