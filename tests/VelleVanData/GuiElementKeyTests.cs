/*
 * Checks how GUI element keys parse from text, format back to text, compare with each other, match
 * each other and pass through their TypeConverter. Each key holds a target, a target kind and a
 * target ID. The tests build keys either directly or through the converter's FromString, then read
 * them back through ToString, ValuesToString and the IFormattable formats. Match and MatchByFilter
 * are tried against keys that leave parts at zero or empty. The converter is also reached through
 * TypeDescriptor, the way designers and serializers find it.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Globalization;
using NUnit.Framework;
using VelleVan.Consts;

namespace Program.Tests.VelleVanData
{
    // The GUI element keys of 012 (SiCGuiElementKey<,> and its converter) as the GUI and the runtime use them.
    public class GuiElementKeyTests
    {
        /// <summary>
        /// Parses with the invariant culture so numbers in the text don't depend on machine
        /// settings. The type argument picks which key class is built.
        /// </summary>
        static SiCGuiElementKeyBase Parse(string s, Type t) => SiCGuiElementKeyConverter.FromString(s, t, CultureInfo.InvariantCulture);

        [Test]
        public void ParsesTargetKindIdFromNamesOrNumbers()
        {
            // Spaces around each part are trimmed and names resolve to enum members. Commas
            // separate the parts on input, while ToString joins them with semicolons.
            var key = (SiCNewMillContextKey)Parse(" eNMCT_InstrumentsChange , eNMCTK_MillDevice,Bur 7", typeof(SiCNewMillContextKey));
            Assert.AreEqual("eNMCT_InstrumentsChange;eNMCTK_MillDevice;Bur 7", key.ToString());

            // numbers, and an ID that holds the separator itself
            var sel = (SiCSelectionListKey)Parse("3,2,a,b", typeof(SiCSelectionListKey));
            // Only the first two commas split, so "3,2,a,b" gives target 3, kind 2 and ID "a,b".
            Assert.AreEqual("3;2;a,b", sel.ValuesToString());
            // A lone target leaves the kind at 0 and the ID empty, so "5" reads back as "5;0;".
            Assert.AreEqual("5;0;", Parse("5", typeof(SiCControlKey)).ValuesToString());
            // A name that is not a member of the target enum raises ArgumentException instead of
            // falling back to a number.
            Assert.Throws<ArgumentException>(() => Parse("eNoSuchTarget,0,1", typeof(SiCControlKey)));
            // A type that is not a key class yields null rather than an exception.
            Assert.IsNull(Parse("1,2,3", typeof(string)));
        }

        [Test]
        public void FormatsEachWay()
        {
            var key = new SiCMenuKey(SiEMenuTarget.eMT_Unknown, (SiEMenuTargetKind)2, 42u);
            // ToString writes the member name where one exists and the bare number otherwise, so
            // target 0 prints as eMT_Unknown and kind 2 prints as "2".
            Assert.AreEqual("eMT_Unknown;2;42", key.ToString());
            // ValuesToString always writes numbers, so eMT_Unknown becomes 0.
            Assert.AreEqual("0;2;42", key.ValuesToString());
            Assert.AreEqual("eMT_Unknown|2|42", key.ToStringWithSeparator("|"));
            Assert.AreEqual(42, key.GetTargetIDInt());
            // IFormattable: a letter picks the member, what follows it is that member's format
            Assert.AreEqual("eMT_Unknown242", key.ToString("TKI"));
            // t with D3 formats target 0 as "000" and k with D2 formats kind 2 as "02", giving
            // "00002". The ID is left out because no i letter appears.
            Assert.AreEqual("00002", string.Format("{0:tD3kD2}", key));
            Assert.AreEqual("0", key.ToString("t"));
            // An empty format gives the same text as the plain ToString.
            Assert.AreEqual(key.ToString(), key.ToString(""));
            // x is not a member letter, so FormatException is raised even though a valid T follows
            // it.
            Assert.Throws<FormatException>(() => key.ToString("xT"));
        }

        [Test]
        public void ComparesByTypeAndValues()
        {
            var a = new SiCControlKey(SiEControlTarget.eCT_Unknown, SiEControlTargetKind.eCTK_Unknown, "x");
            var b = new SiCControlKey(SiEControlTarget.eCT_Unknown, SiEControlTargetKind.eCTK_Unknown, "x");
            // == compares values, not references, and equal keys also hash alike, so two
            // separately built keys act as the same dictionary key.
            Assert.IsTrue(a == b);
            Assert.AreEqual(a.GetHashCode(), b.GetHashCode());
            Assert.IsTrue(a != new SiCControlKey(SiEControlTarget.eCT_Unknown, SiEControlTargetKind.eCTK_Unknown, "y"));
            // same values in another key class are another key
            Assert.IsFalse(a.Equals(new SiCSelectionListKey(SiESelectionTarget.eST_Unknown, SiESelectionTargetKind.eST_Unknown, "x")));
            // A key with Unknown target and kind and an empty ID reports itself as empty.
            Assert.IsTrue(new SiCSelectionListKey(SiESelectionTarget.eST_Unknown, SiESelectionTargetKind.eST_Unknown, "").IsEmpty());
        }

        [Test]
        public void MatchTreatsZeroAndEmptyAsWildcards()
        {
            // The concrete key here is target 4, kind 5, ID 6, and each check below matches a
            // partly filled key against it.
            var key = new SiCNewMillSelectionListKey((SiENewMillSelectionTarget)4, (SiENewMillSelectionTargetKind)5, 6u);
            // With only eNMST_None given, the kind and ID stay unset, and the whole key matches
            // 4/5/6.
            Assert.IsTrue(new SiCNewMillSelectionListKey(SiENewMillSelectionTarget.eNMST_None).Match(key));
            // Target and kind equal with the ID left unset still match, because the unset ID acts
            // as a wildcard.
            Assert.IsTrue(new SiCNewMillSelectionListKey((SiENewMillSelectionTarget)4, (SiENewMillSelectionTargetKind)5).Match(key));
            Assert.IsTrue(key.Match(key));
            // Every part that is set must be equal: target 3 against 4 fails here, and kind 1
            // against 5 and ID 7 against 6 fail below.
            Assert.IsFalse(new SiCNewMillSelectionListKey((SiENewMillSelectionTarget)3).Match(key));
            Assert.IsFalse(new SiCNewMillSelectionListKey((SiENewMillSelectionTarget)4, (SiENewMillSelectionTargetKind)1).Match(key));
            Assert.IsFalse(new SiCNewMillSelectionListKey((SiENewMillSelectionTarget)4, (SiENewMillSelectionTargetKind)5, 7u).Match(key));
            // A null key never matches, and no exception is raised.
            Assert.IsFalse(key.Match(null));
        }

        [Test]
        public void MatchByFilterComparesOnlyTheChosenMembers()
        {
            var key = new SiCSelectionListKey((SiESelectionTarget)1, (SiESelectionTargetKind)2, "id");
            var other = new SiCSelectionListKey((SiESelectionTarget)1, (SiESelectionTargetKind)3, "other");
            // Only the target is compared, so 1 against 1 passes even though kind and ID differ.
            Assert.IsTrue(key.MatchByFilter(other, SiEGuiKeyFilter.eGKF_Target));
            // Adding the kind to the filter makes kind 2 against 3 fail.
            Assert.IsFalse(key.MatchByFilter(other, SiEGuiKeyFilter.eGKF_Target | SiEGuiKeyFilter.eGKF_TargetKind));
            Assert.IsFalse(key.MatchByFilter(other, SiEGuiKeyFilter.eGKF_All));
            Assert.IsTrue(key.MatchByFilter(new SiCSelectionListKey((SiESelectionTarget)1, (SiESelectionTargetKind)2, "id"), SiEGuiKeyFilter.eGKF_All));
            // eGKF_TargetID alone ignores the differing target and kind of 9 and compares just
            // "id".
            Assert.IsTrue(key.MatchByFilter(new SiCSelectionListKey((SiESelectionTarget)9, (SiESelectionTargetKind)9, "id"), SiEGuiKeyFilter.eGKF_TargetID));
            // A null key fails whatever the filter.
            Assert.IsFalse(key.MatchByFilter(null, SiEGuiKeyFilter.eGKF_Target));
        }

        [Test]
        public void ConvertsThroughTheTypeConverter()
        {
            var key = new SiCNewMillContextKey(SiENewMillContextTarget.eNMCT_InstrumentsChange, (SiENewMillContextTargetKind)3, "m1");
            // TypeDescriptor resolves the key class to SiCGuiElementKeyConverter, so designer and
            // serializer code uses the same parsing as FromString.
            TypeConverter converter = TypeDescriptor.GetConverter(typeof(SiCNewMillContextKey));
            Assert.IsInstanceOf<SiCGuiElementKeyConverter>(converter);
            Assert.IsTrue(converter.CanConvertFrom(typeof(string)));
            // The string form uses commas and enum names, which is the form FromString reads back.
            Assert.AreEqual("eNMCT_InstrumentsChange,3,m1", converter.ConvertTo(key, typeof(string)));

            // the descriptor rebuilds the key through the constructor that takes a string ID
            var descriptor = (InstanceDescriptor)converter.ConvertTo(key, typeof(InstanceDescriptor));
            // The third constructor parameter is a string, so the ID is restored as text even when
            // it looks numeric.
            Assert.AreEqual(typeof(string), ((System.Reflection.ConstructorInfo)descriptor.MemberInfo).GetParameters()[2].ParameterType);
            // Invoking the descriptor builds a key equal to the original by value.
            Assert.AreEqual(key, descriptor.Invoke());

            // without a context the converter has no destination type
            Assert.Throws<NotSupportedException>(() => converter.ConvertFromInvariantString("eNMCT_InstrumentsChange,3,m1"));
            // A value that is not a key can't be converted to string.
            Assert.Throws<NotSupportedException>(() => converter.ConvertTo(42, typeof(string)));
        }
    }
}
