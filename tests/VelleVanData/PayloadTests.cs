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
    // The VelleVan.Consts payloads of GUI <-> runtime messages: defaults, log text, lookups, XML as the message host reads them.
    public class PayloadTests
    {
        static string Xml(object o)
        {
            var w = new StringWriter();
            new XmlSerializer(o.GetType()).Serialize(w, o);
            return w.ToString();
        }

        static object FromXml(string xml, Type t) => new XmlSerializer(t).Deserialize(new StringReader(xml));

        [Test]
        public void DefaultsAndLogText()
        {
            var response = new SiSNewMillSelectionListResponse();
            Assert.AreEqual("eNMST_None;eNMSTK_None; eNMBS_Ignore eNMBS_Ignore -1 -1 eNMSBT_None", response.ToString());

            var item = new SiSSidePanelItemInfo();
            Assert.AreEqual(SiESidePanelItemType.eSPIT_Unknown, item.m_eSidePanelItemType);
            Assert.IsNotNull(item.m_rangeInfo);
            Assert.AreEqual(SiESidePanelItemToolTip.eSPITT_Ignore, new SiSSidePanelItemInfo(SiESidePanelItemType.eSPIT_Unknown).m_eToolTip);
            Assert.IsNaN(new SiSMenuItem().dData);

            var menu = new SiSMessageGUIMenuData { menuKey = new SiCMenuKey(SiEMenuTarget.eMT_Unknown, SiEMenuTargetKind.eMTK_Unknown, 5u), eMsgAction = SiEMessageAction.eMA_Create, isVisible = true, items = new List<SiSMenuItem>() };
            Assert.AreEqual("(eMT_Unknown;eMTK_Unknown;5), eMA_Create, isVisible=True, items.Count=0", menu.ToString());
        }

        [Test]
        public void LookupsFindItemsByFunction()
        {
            var list = new SiSMessageGUIListMenuData { items = new List<SiSListMenuItem>() };
            foreach (int f in new[] { 4, 7, 7 })
                list.items.Add(new SiSListMenuItem { eMenuItemFunction = (SiEListMenuItemFunction)f });
            Assert.AreEqual(1, list.ContainsItem((SiEListMenuItemFunction)7));
            Assert.AreSame(list.items[1], list.GetMenuItem((SiEListMenuItemFunction)7));
            Assert.AreEqual(-1, list.ContainsItem(SiEListMenuItemFunction.eLMIF_None));
            Assert.IsNull(list.GetMenuItem(SiEListMenuItemFunction.eLMIF_None));
            Assert.AreEqual("3", list.ToString());

            var menu = new SiSMessageGUIMenuData { items = new List<SiSMenuItem> { new SiSMenuItem { eMenuItemFunction = (SiEMenuItemFunction)2 } } };
            Assert.AreEqual(0, menu.ContainsItem((SiEMenuItemFunction)2));
            Assert.IsNull(menu.GetMenuItem(SiEMenuItemFunction.eMIF_None));

            Assert.AreEqual("IDI_MaterialFavorite80", SiSMaterial.GetMaterialFavoritDefinedKey());
            Assert.AreEqual("IDI_MaterialFavoriteUndefined80", SiSMaterial.GetMaterialFavoritUndefinedKey());
            Assert.AreEqual("NO_INSTRUMENT", SiSDMUMagazine.GetNoInstrumentKey());
        }

        [Test]
        public void PayloadSurvivesXml()
        {
            var menu = new SiSMessageGUIMenuData { eMsgAction = SiEMessageAction.eMA_Create, isPinable = false, items = new List<SiSMenuItem> { new SiSMenuItem { sData = "a", dData = 1.5 }, new SiSMenuItem() } };
            var back = (SiSMessageGUIMenuData)FromXml(Xml(menu), typeof(SiSMessageGUIMenuData));
            Assert.AreEqual(SiEMessageAction.eMA_Create, back.eMsgAction);
            Assert.IsFalse(back.isPinable.Value);
            Assert.IsNull(back.isVisible);
            Assert.AreEqual(2, back.items.Count);
            Assert.AreEqual("a", back.items[0].sData);
            Assert.AreEqual(1.5, back.items[0].dData);
            Assert.IsNaN(back.items[1].dData);
        }

        // empty lists and strings come back as empty, where they went out as null: the host reads both alike
        static string Normalized(string xml)
        {
            var doc = XDocument.Parse(xml);
            doc.Root.Descendants().Where(e => !e.HasAttributes && !e.HasElements && e.Value.Length == 0).Remove();
            return doc.ToString();
        }

        [Test]
        public void EveryPayloadClassRoundTripsThroughXml()
        {
            Type[] types;
            try { types = typeof(SiSMaterial).Assembly.GetTypes(); }
            catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
            // payloads that hold native pointers travel natively, not as XML; the bare key base is never sent
            var payloads = types.Where(t => t.Namespace == "VelleVan.Consts" && t.IsPublic && t.IsClass && !t.IsAbstract && !t.IsGenericType
                && !typeof(Attribute).IsAssignableFrom(t) && t != typeof(SiCGuiElementKeyBase) && t.GetConstructor(Type.EmptyTypes) != null
                && !t.GetFields().Any(f => f.FieldType == typeof(IntPtr))).ToList();
            Assert.Greater(payloads.Count, 150);
            var failed = new List<string>();
            foreach (Type t in payloads)
            {
                try
                {
                    string xml = Xml(Activator.CreateInstance(t));
                    if (Normalized(xml) != Normalized(Xml(FromXml(xml, t))))
                        failed.Add(t.Name + ": differs");
                }
                catch (TargetInvocationException e) when (e.InnerException is EntryPointNotFoundException) { } // asks Windows for its thread ID
                catch (InvalidOperationException e)
                {
                    // a default holding 0 for an enum without a 0 member: the sender sets it before a message goes out
                    var m = System.Text.RegularExpressions.Regex.Match((e.InnerException ?? e).Message, "'0' is not a valid value for (.*)\\.$");
                    if (!m.Success || Enum.IsDefined(types.First(x => x.FullName == m.Groups[1].Value), 0))
                        failed.Add(t.Name + ": " + (e.InnerException ?? e).Message);
                }
            }
            Assert.IsEmpty(failed, string.Join("\n", failed));
        }
    }
}
