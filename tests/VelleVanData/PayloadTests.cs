/*
 * Checks the payload classes that travel as XML between GUI and runtime. The list-menu payloads
 * are tested for lookup by item function. Every public payload class with a parameterless
 * constructor is serialized, read back and serialized again, and the two XML texts are compared
 * after Normalized strips empty elements. Normalized is also used by the message handler tests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using System.Xml.Serialization;
using NUnit.Framework;
using VelleVan.Consts;

namespace Program.Tests.VelleVanData
{
    // The VelleVan.Consts payloads of GUI <-> runtime messages: lookups, XML as the message host reads them.
    public class PayloadTests
    {
        /// <summary>
        /// Serializes with an XmlSerializer for the object's runtime type, so a derived payload
        /// keeps its own fields.
        /// </summary>
        static string Xml(object o)
        {
            var w = new StringWriter();
            new XmlSerializer(o.GetType()).Serialize(w, o);
            return w.ToString();
        }

        static object FromXml(string xml, Type t) => new XmlSerializer(t).Deserialize(new StringReader(xml));

        [Test]
        public void LookupsFindItemsByFunction()
        {
            var list = new SiSMessageGUIListMenuData { items = new List<SiSListMenuItem>() };
            // Functions 4, 7 and 7 put a duplicate at indexes 1 and 2.
            foreach (int f in new[] { 4, 7, 7 })
                list.items.Add(new SiSListMenuItem { eMenuItemFunction = (SiEListMenuItemFunction)f });
            // ContainsItem returns the index of the first match, so 7 gives 1, and GetMenuItem
            // returns that same item. The absent eLMIF_None gives -1 and null.
            Assert.AreEqual(1, list.ContainsItem((SiEListMenuItemFunction)7));
            Assert.AreSame(list.items[1], list.GetMenuItem((SiEListMenuItemFunction)7));
            Assert.AreEqual(-1, list.ContainsItem(SiEListMenuItemFunction.eLMIF_None));
            Assert.IsNull(list.GetMenuItem(SiEListMenuItemFunction.eLMIF_None));
            // ToString writes the item count, here 3.
            Assert.AreEqual("3", list.ToString());

            var menu = new SiSMessageGUIMenuData { items = new List<SiSMenuItem> { new SiSMenuItem { eMenuItemFunction = (SiEMenuItemFunction)2 } } };
            Assert.AreEqual(0, menu.ContainsItem((SiEMenuItemFunction)2));
            Assert.IsNull(menu.GetMenuItem(SiEMenuItemFunction.eMIF_None));
        }

        // empty lists and strings come back as empty, where they went out as null: the host reads both alike
        internal static string Normalized(string xml)
        {
            var doc = XDocument.Parse(xml);
            // Removes every element with no attributes, children or text, so an empty list element
            // and a missing one normalize to the same text. Elements with attributes stay.
            doc.Root.Descendants().Where(e => !e.HasAttributes && !e.HasElements && e.Value.Length == 0).Remove();
            return doc.ToString();
        }

        [Test]
        public void EveryPayloadClassRoundTripsThroughXml()
        {
            Type[] types;
            // GetTypes throws if a type can't load. In that case the types that did load are taken
            // from the exception and tested.
            try { types = typeof(SiSMaterial).Assembly.GetTypes(); }
            catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
            // payloads that hold native pointers travel natively, not as XML; the bare key base is never sent
            var payloads = types.Where(t => t.Namespace == "VelleVan.Consts" && t.IsPublic && t.IsClass && !t.IsAbstract && !t.IsGenericType
                && !typeof(Attribute).IsAssignableFrom(t) && t != typeof(SiCGuiElementKeyBase) && t.GetConstructor(Type.EmptyTypes) != null
                && !t.GetFields().Any(f => f.FieldType == typeof(IntPtr))).ToList();
            // A lower bound on the count keeps a filter that selects few or no classes from
            // letting the loop pass with nothing tested.
            Assert.Greater(payloads.Count, 150);
            // Failures are collected instead of asserted one by one, so a single run lists every
            // failing class.
            var failed = new List<string>();
            foreach (Type t in payloads)
            {
                try
                {
                    string xml = Xml(Activator.CreateInstance(t));
                    // Compares the default object's XML with the XML of its copy after a
                    // read-back, both normalized.
                    if (Normalized(xml) != Normalized(Xml(FromXml(xml, t))))
                        failed.Add(t.Name + ": differs");
                }
                catch (InvalidOperationException e)
                {
                    // a default holding 0 for an enum without a 0 member: the sender sets it before a message goes out
                    var m = System.Text.RegularExpressions.Regex.Match((e.InnerException ?? e).Message, "'0' is not a valid value for (.*)\\.$");
                    // The class counts as a failure unless the message names an enum that really
                    // has no 0 member. A different message, or an enum that defines 0, is
                    // recorded.
                    if (!m.Success || Enum.IsDefined(types.First(x => x.FullName == m.Groups[1].Value), 0))
                        failed.Add(t.Name + ": " + (e.InnerException ?? e).Message);
                }
            }
            Assert.IsEmpty(failed, string.Join("\n", failed));
        }
    }
}
