/*
 * Verifies that the SiControls enums still declare every expected member name, by parsing each
 * name as a string against its enum type. Each of the 15 NUnit tests covers one enum type: it
 * declares a local of that type for each expected name, calls Enum.TryParse with the name as a
 * literal, and throws an Exception whose message names the enum and member when the call returns
 * false. The tests share no state and can run in any order. Because each enum type is written out
 * by its full name, removing or moving one of these enums stops the fixture from compiling rather
 * than failing when it runs. Only the presence of names is checked; the enums' numeric values,
 * declaration order and any extra members play no part in the result.
 */
using System;
using NUnit.Framework;

namespace Evvovik.PortalClient.SiControls_CompatibilityTests
{
    [TestFixture]
    public partial class SiControls_CompatibilityTests
    {
        /// <summary>
        /// Requires six names on SiControls.CustomControls.SiEConnectorDirection. Each check stands
        /// alone, so the order of the blocks does not change which names are required. The first
        /// missing name throws and ends the method, so the later names are not checked in that run:
        /// if both Left and Down were gone, the report would name only Left.
        /// </summary>
        [Test]
        public void SiControls_CustomControls_SiEConnectorDirection_CheckEnumMembers()
        {
            // Only the bool returned by TryParse decides the outcome. The out argument receives
            // the parsed member on success and the enum's default value on failure, and the method
            // does not read it again. The local is named Auto_ while the literal is "Auto"; it is
            // the literal that is looked up.
            SiControls.CustomControls.SiEConnectorDirection Auto_ = default(SiControls.CustomControls.SiEConnectorDirection);
            // TryParse infers its type argument from the out variable, so "Auto" is parsed against
            // SiEConnectorDirection and against no other enum. The two-argument overload is
            // case-sensitive: a member spelled "AUTO" would make it return false. Because the
            // literal is a name and not digits, success here means that a member with exactly this
            // name exists.
            if (!Enum.TryParse("Auto", out Auto_))
            {
                // A plain Exception is used here rather than an NUnit assertion. NUnit catches it
                // and reports the test as not passed, with this message. The message names both
                // the enum and the member, so the report alone shows which name is missing.
                throw new Exception("Enum SiEConnectorDirection.Auto is not defined");
            }
            SiControls.CustomControls.SiEConnectorDirection None = default(SiControls.CustomControls.SiEConnectorDirection);
            if (!Enum.TryParse("None", out None))
            {
                // Each message spells out the member name by hand, separately from the literal
                // passed to TryParse. When a check is added or renamed, both strings need to be
                // edited together, or the report will name a different member from the one that
                // was tested.
                throw new Exception("Enum SiEConnectorDirection.None is not defined");
            }
            SiControls.CustomControls.SiEConnectorDirection Left = default(SiControls.CustomControls.SiEConnectorDirection);
            if (!Enum.TryParse("Left", out Left))
            {
                throw new Exception("Enum SiEConnectorDirection.Left is not defined");
            }
            SiControls.CustomControls.SiEConnectorDirection Right = default(SiControls.CustomControls.SiEConnectorDirection);
            if (!Enum.TryParse("Right", out Right))
            {
                throw new Exception("Enum SiEConnectorDirection.Right is not defined");
            }
            // Up and Down are separate requirements, like every other name in this test. The test
            // does not relate them, so dropping only one of them still fails the test.
            SiControls.CustomControls.SiEConnectorDirection Up = default(SiControls.CustomControls.SiEConnectorDirection);
            if (!Enum.TryParse("Up", out Up))
            {
                throw new Exception("Enum SiEConnectorDirection.Up is not defined");
            }
            // Down is the last name checked for this enum. If the method reaches its end without
            // throwing, NUnit counts the test as passed.
            SiControls.CustomControls.SiEConnectorDirection Down = default(SiControls.CustomControls.SiEConnectorDirection);
            if (!Enum.TryParse("Down", out Down))
            {
                throw new Exception("Enum SiEConnectorDirection.Down is not defined");
            }
        }

        /// <summary>
        /// Requires two names on SiControls.CustomControls.SiEDocumentLoadBehavior. The test passes
        /// whenever both FitToWidth and FitToPage parse, whatever other members the enum declares
        /// and whatever integer values it gives them.
        /// </summary>
        [Test]
        public void SiControls_CustomControls_SiEDocumentLoadBehavior_CheckEnumMembers()
        {
            SiControls.CustomControls.SiEDocumentLoadBehavior FitToWidth = default(SiControls.CustomControls.SiEDocumentLoadBehavior);
            // If FitToWidth were renamed, TryParse would return false at this point and the
            // exception below would be thrown. FitToPage would then go unchecked until the next
            // run.
            if (!Enum.TryParse("FitToWidth", out FitToWidth))
            {
                throw new Exception("Enum SiEDocumentLoadBehavior.FitToWidth is not defined");
            }
            SiControls.CustomControls.SiEDocumentLoadBehavior FitToPage = default(SiControls.CustomControls.SiEDocumentLoadBehavior);
            if (!Enum.TryParse("FitToPage", out FitToPage))
            {
                throw new Exception("Enum SiEDocumentLoadBehavior.FitToPage is not defined");
            }
        }

        /// <summary>
        /// Requires four names on
        /// SiControls.CustomControls.SiEMasterDetailControlHeaderItemStylePattern. Each local is
        /// named after the member it checks. The locals are scoped to this method, which lets every
        /// test reuse names such as Default, Button or List without clashing.
        /// </summary>
        [Test]
        public void SiControls_CustomControls_SiEMasterDetailControlHeaderItemStylePattern_CheckEnumMembers()
        {
            SiControls.CustomControls.SiEMasterDetailControlHeaderItemStylePattern Default = default(SiControls.CustomControls.SiEMasterDetailControlHeaderItemStylePattern);
            // The literal, not the name of the local, is what TryParse looks up, so renaming the
            // variable would not change which member is required.
            if (!Enum.TryParse("Default", out Default))
            {
                throw new Exception("Enum SiEMasterDetailControlHeaderItemStylePattern.Default is not defined");
            }
            SiControls.CustomControls.SiEMasterDetailControlHeaderItemStylePattern Button = default(SiControls.CustomControls.SiEMasterDetailControlHeaderItemStylePattern);
            if (!Enum.TryParse("Button", out Button))
            {
                throw new Exception("Enum SiEMasterDetailControlHeaderItemStylePattern.Button is not defined");
            }
            SiControls.CustomControls.SiEMasterDetailControlHeaderItemStylePattern ToggleButton = default(SiControls.CustomControls.SiEMasterDetailControlHeaderItemStylePattern);
            if (!Enum.TryParse("ToggleButton", out ToggleButton))
            {
                throw new Exception("Enum SiEMasterDetailControlHeaderItemStylePattern.ToggleButton is not defined");
            }
            // TextBox is required here as a member of this header-item enum.
            // SiEStylePatternTextBox, tested further down, is a separate type with its own list of
            // names.
            SiControls.CustomControls.SiEMasterDetailControlHeaderItemStylePattern TextBox = default(SiControls.CustomControls.SiEMasterDetailControlHeaderItemStylePattern);
            if (!Enum.TryParse("TextBox", out TextBox))
            {
                throw new Exception("Enum SiEMasterDetailControlHeaderItemStylePattern.TextBox is not defined");
            }
        }

        /// <summary>
        /// Requires four names on SiControls.CustomControls.SiESliderState. A second enum with the
        /// same simple name, SiControls.SiESliderState, is tested on its own below. The fully
        /// qualified names keep the two types apart, and passing one test says nothing about the
        /// other.
        /// </summary>
        [Test]
        public void SiControls_CustomControls_SiESliderState_CheckEnumMembers()
        {
            // Unknown is checked first here but last in the SiControls.SiESliderState test. Since
            // each check stands alone, the order only decides which missing name is reported first
            // when several are absent.
            SiControls.CustomControls.SiESliderState Unknown = default(SiControls.CustomControls.SiESliderState);
            if (!Enum.TryParse("Unknown", out Unknown))
            {
                throw new Exception("Enum SiESliderState.Unknown is not defined");
            }
            SiControls.CustomControls.SiESliderState Started = default(SiControls.CustomControls.SiESliderState);
            if (!Enum.TryParse("Started", out Started))
            {
                throw new Exception("Enum SiESliderState.Started is not defined");
            }
            SiControls.CustomControls.SiESliderState ValueChanged = default(SiControls.CustomControls.SiESliderState);
            if (!Enum.TryParse("ValueChanged", out ValueChanged))
            {
                throw new Exception("Enum SiESliderState.ValueChanged is not defined");
            }
            SiControls.CustomControls.SiESliderState Completed = default(SiControls.CustomControls.SiESliderState);
            if (!Enum.TryParse("Completed", out Completed))
            {
                throw new Exception("Enum SiESliderState.Completed is not defined");
            }
        }

        /// <summary>
        /// Requires four names on the SiControls.SiESliderState enum, the one outside
        /// CustomControls. The names match those of the CustomControls enum with the same simple
        /// name, listed in a different order. The two tests do not refer to each other, so changing
        /// the required names for both enums means editing both methods.
        /// </summary>
        [Test]
        public void SiControls_SiESliderState_CheckEnumMembers()
        {
            // Qualifying the type as SiControls.SiESliderState is what picks this enum rather than
            // the one in SiControls.CustomControls. TryParse infers its type argument from this
            // declaration, so every literal below is parsed against this type only.
            SiControls.SiESliderState Started = default(SiControls.SiESliderState);
            if (!Enum.TryParse("Started", out Started))
            {
                throw new Exception("Enum SiESliderState.Started is not defined");
            }
            SiControls.SiESliderState ValueChanged = default(SiControls.SiESliderState);
            if (!Enum.TryParse("ValueChanged", out ValueChanged))
            {
                throw new Exception("Enum SiESliderState.ValueChanged is not defined");
            }
            SiControls.SiESliderState Completed = default(SiControls.SiESliderState);
            if (!Enum.TryParse("Completed", out Completed))
            {
                throw new Exception("Enum SiESliderState.Completed is not defined");
            }
            SiControls.SiESliderState Unknown = default(SiControls.SiESliderState);
            if (!Enum.TryParse("Unknown", out Unknown))
            {
                throw new Exception("Enum SiESliderState.Unknown is not defined");
            }
        }

        /// <summary>
        /// Requires nine names on SiControls.CustomControls.SiEStylePatternButton: a base set of
        /// Default, List, Bevel and BevelOnPressed, each with a Small form, plus OnlyContent. Each
        /// form is its own requirement, so removing only BevelSmall still fails the test even
        /// though Bevel is present.
        /// </summary>
        [Test]
        public void SiControls_CustomControls_SiEStylePatternButton_CheckEnumMembers()
        {
            SiControls.CustomControls.SiEStylePatternButton Default = default(SiControls.CustomControls.SiEStylePatternButton);
            if (!Enum.TryParse("Default", out Default))
            {
                throw new Exception("Enum SiEStylePatternButton.Default is not defined");
            }
            SiControls.CustomControls.SiEStylePatternButton DefaultSmall = default(SiControls.CustomControls.SiEStylePatternButton);
            if (!Enum.TryParse("DefaultSmall", out DefaultSmall))
            {
                throw new Exception("Enum SiEStylePatternButton.DefaultSmall is not defined");
            }
            SiControls.CustomControls.SiEStylePatternButton List = default(SiControls.CustomControls.SiEStylePatternButton);
            if (!Enum.TryParse("List", out List))
            {
                throw new Exception("Enum SiEStylePatternButton.List is not defined");
            }
            SiControls.CustomControls.SiEStylePatternButton ListSmall = default(SiControls.CustomControls.SiEStylePatternButton);
            if (!Enum.TryParse("ListSmall", out ListSmall))
            {
                throw new Exception("Enum SiEStylePatternButton.ListSmall is not defined");
            }
            SiControls.CustomControls.SiEStylePatternButton Bevel = default(SiControls.CustomControls.SiEStylePatternButton);
            if (!Enum.TryParse("Bevel", out Bevel))
            {
                throw new Exception("Enum SiEStylePatternButton.Bevel is not defined");
            }
            SiControls.CustomControls.SiEStylePatternButton BevelSmall = default(SiControls.CustomControls.SiEStylePatternButton);
            if (!Enum.TryParse("BevelSmall", out BevelSmall))
            {
                throw new Exception("Enum SiEStylePatternButton.BevelSmall is not defined");
            }
            // TryParse needs the whole name to match. "Bevel" passing above does not cover
            // "BevelOnPressed", and "BevelOnPressed" does not cover "BevelOnPressedSmall". Each of
            // the three needs its own member.
            SiControls.CustomControls.SiEStylePatternButton BevelOnPressed = default(SiControls.CustomControls.SiEStylePatternButton);
            if (!Enum.TryParse("BevelOnPressed", out BevelOnPressed))
            {
                throw new Exception("Enum SiEStylePatternButton.BevelOnPressed is not defined");
            }
            SiControls.CustomControls.SiEStylePatternButton BevelOnPressedSmall = default(SiControls.CustomControls.SiEStylePatternButton);
            if (!Enum.TryParse("BevelOnPressedSmall", out BevelOnPressedSmall))
            {
                throw new Exception("Enum SiEStylePatternButton.BevelOnPressedSmall is not defined");
            }
            SiControls.CustomControls.SiEStylePatternButton OnlyContent = default(SiControls.CustomControls.SiEStylePatternButton);
            if (!Enum.TryParse("OnlyContent", out OnlyContent))
            {
                // OnlyContent is the last name checked for the button enum. It also appears in
                // every other style-pattern test in this group except the header test.
                throw new Exception("Enum SiEStylePatternButton.OnlyContent is not defined");
            }
        }

        /// <summary>
        /// Requires seven names on SiControls.CustomControls.SiEStylePatternCheckBox. The same
        /// seven names are required of the combo-box and radio-button enums below. Each enum is a
        /// distinct type, though, so a name present on one does not satisfy the check on another.
        /// </summary>
        [Test]
        public void SiControls_CustomControls_SiEStylePatternCheckBox_CheckEnumMembers()
        {
            SiControls.CustomControls.SiEStylePatternCheckBox Default = default(SiControls.CustomControls.SiEStylePatternCheckBox);
            if (!Enum.TryParse("Default", out Default))
            {
                throw new Exception("Enum SiEStylePatternCheckBox.Default is not defined");
            }
            SiControls.CustomControls.SiEStylePatternCheckBox DefaultSmall = default(SiControls.CustomControls.SiEStylePatternCheckBox);
            if (!Enum.TryParse("DefaultSmall", out DefaultSmall))
            {
                throw new Exception("Enum SiEStylePatternCheckBox.DefaultSmall is not defined");
            }
            // The List and ListSmall pair follows the same rule as the Default and Bevel pairs.
            // The Small form is checked as a separate name and is not derived from the base name.
            SiControls.CustomControls.SiEStylePatternCheckBox List = default(SiControls.CustomControls.SiEStylePatternCheckBox);
            if (!Enum.TryParse("List", out List))
            {
                throw new Exception("Enum SiEStylePatternCheckBox.List is not defined");
            }
            SiControls.CustomControls.SiEStylePatternCheckBox ListSmall = default(SiControls.CustomControls.SiEStylePatternCheckBox);
            if (!Enum.TryParse("ListSmall", out ListSmall))
            {
                throw new Exception("Enum SiEStylePatternCheckBox.ListSmall is not defined");
            }
            SiControls.CustomControls.SiEStylePatternCheckBox Bevel = default(SiControls.CustomControls.SiEStylePatternCheckBox);
            if (!Enum.TryParse("Bevel", out Bevel))
            {
                throw new Exception("Enum SiEStylePatternCheckBox.Bevel is not defined");
            }
            SiControls.CustomControls.SiEStylePatternCheckBox BevelSmall = default(SiControls.CustomControls.SiEStylePatternCheckBox);
            if (!Enum.TryParse("BevelSmall", out BevelSmall))
            {
                throw new Exception("Enum SiEStylePatternCheckBox.BevelSmall is not defined");
            }
            SiControls.CustomControls.SiEStylePatternCheckBox OnlyContent = default(SiControls.CustomControls.SiEStylePatternCheckBox);
            if (!Enum.TryParse("OnlyContent", out OnlyContent))
            {
                throw new Exception("Enum SiEStylePatternCheckBox.OnlyContent is not defined");
            }
        }

        /// <summary>
        /// Requires the same seven names as the check-box test, parsed against
        /// SiControls.CustomControls.SiEStylePatternComboBox. TryParse resolves a name only within
        /// the inferred enum type, so this test stands or falls with this enum alone.
        /// </summary>
        [Test]
        public void SiControls_CustomControls_SiEStylePatternComboBox_CheckEnumMembers()
        {
            SiControls.CustomControls.SiEStylePatternComboBox Default = default(SiControls.CustomControls.SiEStylePatternComboBox);
            if (!Enum.TryParse("Default", out Default))
            {
                throw new Exception("Enum SiEStylePatternComboBox.Default is not defined");
            }
            SiControls.CustomControls.SiEStylePatternComboBox DefaultSmall = default(SiControls.CustomControls.SiEStylePatternComboBox);
            if (!Enum.TryParse("DefaultSmall", out DefaultSmall))
            {
                throw new Exception("Enum SiEStylePatternComboBox.DefaultSmall is not defined");
            }
            SiControls.CustomControls.SiEStylePatternComboBox List = default(SiControls.CustomControls.SiEStylePatternComboBox);
            if (!Enum.TryParse("List", out List))
            {
                throw new Exception("Enum SiEStylePatternComboBox.List is not defined");
            }
            SiControls.CustomControls.SiEStylePatternComboBox ListSmall = default(SiControls.CustomControls.SiEStylePatternComboBox);
            if (!Enum.TryParse("ListSmall", out ListSmall))
            {
                throw new Exception("Enum SiEStylePatternComboBox.ListSmall is not defined");
            }
            SiControls.CustomControls.SiEStylePatternComboBox Bevel = default(SiControls.CustomControls.SiEStylePatternComboBox);
            if (!Enum.TryParse("Bevel", out Bevel))
            {
                throw new Exception("Enum SiEStylePatternComboBox.Bevel is not defined");
            }
            SiControls.CustomControls.SiEStylePatternComboBox BevelSmall = default(SiControls.CustomControls.SiEStylePatternComboBox);
            if (!Enum.TryParse("BevelSmall", out BevelSmall))
            {
                throw new Exception("Enum SiEStylePatternComboBox.BevelSmall is not defined");
            }
            // OnlyContent ends the combo-box list. When every check so far has returned true, the
            // method returns normally and the test passes.
            SiControls.CustomControls.SiEStylePatternComboBox OnlyContent = default(SiControls.CustomControls.SiEStylePatternComboBox);
            if (!Enum.TryParse("OnlyContent", out OnlyContent))
            {
                throw new Exception("Enum SiEStylePatternComboBox.OnlyContent is not defined");
            }
        }

        /// <summary>
        /// Requires eight names on SiControls.CustomControls.SiEStylePatternExpander. These are the
        /// Default, List and Bevel forms with their Small variants, plus SidePanel and OnlyContent.
        /// </summary>
        [Test]
        public void SiControls_CustomControls_SiEStylePatternExpander_CheckEnumMembers()
        {
            SiControls.CustomControls.SiEStylePatternExpander Default = default(SiControls.CustomControls.SiEStylePatternExpander);
            if (!Enum.TryParse("Default", out Default))
            {
                throw new Exception("Enum SiEStylePatternExpander.Default is not defined");
            }
            SiControls.CustomControls.SiEStylePatternExpander DefaultSmall = default(SiControls.CustomControls.SiEStylePatternExpander);
            if (!Enum.TryParse("DefaultSmall", out DefaultSmall))
            {
                throw new Exception("Enum SiEStylePatternExpander.DefaultSmall is not defined");
            }
            SiControls.CustomControls.SiEStylePatternExpander List = default(SiControls.CustomControls.SiEStylePatternExpander);
            if (!Enum.TryParse("List", out List))
            {
                throw new Exception("Enum SiEStylePatternExpander.List is not defined");
            }
            SiControls.CustomControls.SiEStylePatternExpander ListSmall = default(SiControls.CustomControls.SiEStylePatternExpander);
            if (!Enum.TryParse("ListSmall", out ListSmall))
            {
                throw new Exception("Enum SiEStylePatternExpander.ListSmall is not defined");
            }
            SiControls.CustomControls.SiEStylePatternExpander Bevel = default(SiControls.CustomControls.SiEStylePatternExpander);
            if (!Enum.TryParse("Bevel", out Bevel))
            {
                throw new Exception("Enum SiEStylePatternExpander.Bevel is not defined");
            }
            SiControls.CustomControls.SiEStylePatternExpander BevelSmall = default(SiControls.CustomControls.SiEStylePatternExpander);
            if (!Enum.TryParse("BevelSmall", out BevelSmall))
            {
                throw new Exception("Enum SiEStylePatternExpander.BevelSmall is not defined");
            }
            // Among the style-pattern tests, SidePanel is required only of this enum. The header
            // enum's HeaderSidePanel and SubHeaderSidePanel are different names and would not
            // match this literal.
            SiControls.CustomControls.SiEStylePatternExpander SidePanel = default(SiControls.CustomControls.SiEStylePatternExpander);
            if (!Enum.TryParse("SidePanel", out SidePanel))
            {
                throw new Exception("Enum SiEStylePatternExpander.SidePanel is not defined");
            }
            SiControls.CustomControls.SiEStylePatternExpander OnlyContent = default(SiControls.CustomControls.SiEStylePatternExpander);
            if (!Enum.TryParse("OnlyContent", out OnlyContent))
            {
                throw new Exception("Enum SiEStylePatternExpander.OnlyContent is not defined");
            }
        }

        /// <summary>
        /// Requires nine names on SiControls.CustomControls.SiEStylePatternHeader. Unlike the other
        /// style-pattern tests, this one requires no member named Default. Its names combine the
        /// prefixes Header, SubHeader and IconHeader with the endings List, Table, SidePanel or
        /// Window, but only the combinations listed below are required.
        /// </summary>
        [Test]
        public void SiControls_CustomControls_SiEStylePatternHeader_CheckEnumMembers()
        {
            SiControls.CustomControls.SiEStylePatternHeader HeaderList = default(SiControls.CustomControls.SiEStylePatternHeader);
            if (!Enum.TryParse("HeaderList", out HeaderList))
            {
                throw new Exception("Enum SiEStylePatternHeader.HeaderList is not defined");
            }
            SiControls.CustomControls.SiEStylePatternHeader HeaderTable = default(SiControls.CustomControls.SiEStylePatternHeader);
            if (!Enum.TryParse("HeaderTable", out HeaderTable))
            {
                throw new Exception("Enum SiEStylePatternHeader.HeaderTable is not defined");
            }
            SiControls.CustomControls.SiEStylePatternHeader HeaderSidePanel = default(SiControls.CustomControls.SiEStylePatternHeader);
            if (!Enum.TryParse("HeaderSidePanel", out HeaderSidePanel))
            {
                throw new Exception("Enum SiEStylePatternHeader.HeaderSidePanel is not defined");
            }
            SiControls.CustomControls.SiEStylePatternHeader SubHeaderList = default(SiControls.CustomControls.SiEStylePatternHeader);
            if (!Enum.TryParse("SubHeaderList", out SubHeaderList))
            {
                throw new Exception("Enum SiEStylePatternHeader.SubHeaderList is not defined");
            }
            SiControls.CustomControls.SiEStylePatternHeader SubHeaderTable = default(SiControls.CustomControls.SiEStylePatternHeader);
            if (!Enum.TryParse("SubHeaderTable", out SubHeaderTable))
            {
                throw new Exception("Enum SiEStylePatternHeader.SubHeaderTable is not defined");
            }
            SiControls.CustomControls.SiEStylePatternHeader SubHeaderSidePanel = default(SiControls.CustomControls.SiEStylePatternHeader);
            if (!Enum.TryParse("SubHeaderSidePanel", out SubHeaderSidePanel))
            {
                throw new Exception("Enum SiEStylePatternHeader.SubHeaderSidePanel is not defined");
            }
            // IconHeaderTable is the only name here with the IconHeader prefix. Like the others it
            // must match exactly, so a member called IconHeaderList would not stand in for it.
            SiControls.CustomControls.SiEStylePatternHeader IconHeaderTable = default(SiControls.CustomControls.SiEStylePatternHeader);
            if (!Enum.TryParse("IconHeaderTable", out IconHeaderTable))
            {
                throw new Exception("Enum SiEStylePatternHeader.IconHeaderTable is not defined");
            }
            SiControls.CustomControls.SiEStylePatternHeader HeaderWindow = default(SiControls.CustomControls.SiEStylePatternHeader);
            if (!Enum.TryParse("HeaderWindow", out HeaderWindow))
            {
                throw new Exception("Enum SiEStylePatternHeader.HeaderWindow is not defined");
            }
            // SubHeaderWindow is the last header name checked. A missing HeaderWindow would
            // already have ended the method with an exception before this point.
            SiControls.CustomControls.SiEStylePatternHeader SubHeaderWindow = default(SiControls.CustomControls.SiEStylePatternHeader);
            if (!Enum.TryParse("SubHeaderWindow", out SubHeaderWindow))
            {
                throw new Exception("Enum SiEStylePatternHeader.SubHeaderWindow is not defined");
            }
        }

        /// <summary>
        /// Requires three names on SiControls.CustomControls.SiEStylePatternListBox, the shortest
        /// list among the style-pattern tests. Names such as List or Bevel are not required here,
        /// and whether the enum has them does not affect the result.
        /// </summary>
        [Test]
        public void SiControls_CustomControls_SiEStylePatternListBox_CheckEnumMembers()
        {
            SiControls.CustomControls.SiEStylePatternListBox Default = default(SiControls.CustomControls.SiEStylePatternListBox);
            if (!Enum.TryParse("Default", out Default))
            {
                throw new Exception("Enum SiEStylePatternListBox.Default is not defined");
            }
            SiControls.CustomControls.SiEStylePatternListBox DefaultSmall = default(SiControls.CustomControls.SiEStylePatternListBox);
            if (!Enum.TryParse("DefaultSmall", out DefaultSmall))
            {
                throw new Exception("Enum SiEStylePatternListBox.DefaultSmall is not defined");
            }
            SiControls.CustomControls.SiEStylePatternListBox OnlyContent = default(SiControls.CustomControls.SiEStylePatternListBox);
            if (!Enum.TryParse("OnlyContent", out OnlyContent))
            {
                throw new Exception("Enum SiEStylePatternListBox.OnlyContent is not defined");
            }
        }

        /// <summary>
        /// Requires seven names on SiControls.CustomControls.SiEStylePatternProgressBar: Default
        /// and DefaultRadial, each with a Small form, plus Bevel, Image and ErrorImage. Only Bevel
        /// is required here, without a BevelSmall.
        /// </summary>
        [Test]
        public void SiControls_CustomControls_SiEStylePatternProgressBar_CheckEnumMembers()
        {
            SiControls.CustomControls.SiEStylePatternProgressBar Default = default(SiControls.CustomControls.SiEStylePatternProgressBar);
            if (!Enum.TryParse("Default", out Default))
            {
                throw new Exception("Enum SiEStylePatternProgressBar.Default is not defined");
            }
            SiControls.CustomControls.SiEStylePatternProgressBar DefaultSmall = default(SiControls.CustomControls.SiEStylePatternProgressBar);
            if (!Enum.TryParse("DefaultSmall", out DefaultSmall))
            {
                throw new Exception("Enum SiEStylePatternProgressBar.DefaultSmall is not defined");
            }
            SiControls.CustomControls.SiEStylePatternProgressBar DefaultRadial = default(SiControls.CustomControls.SiEStylePatternProgressBar);
            if (!Enum.TryParse("DefaultRadial", out DefaultRadial))
            {
                throw new Exception("Enum SiEStylePatternProgressBar.DefaultRadial is not defined");
            }
            SiControls.CustomControls.SiEStylePatternProgressBar DefaultRadialSmall = default(SiControls.CustomControls.SiEStylePatternProgressBar);
            if (!Enum.TryParse("DefaultRadialSmall", out DefaultRadialSmall))
            {
                throw new Exception("Enum SiEStylePatternProgressBar.DefaultRadialSmall is not defined");
            }
            SiControls.CustomControls.SiEStylePatternProgressBar Bevel = default(SiControls.CustomControls.SiEStylePatternProgressBar);
            if (!Enum.TryParse("Bevel", out Bevel))
            {
                throw new Exception("Enum SiEStylePatternProgressBar.Bevel is not defined");
            }
            // Because matching uses the whole name, "Image" and "ErrorImage" are separate
            // requirements. An enum that declared only ErrorImage would fail at this step.
            SiControls.CustomControls.SiEStylePatternProgressBar Image = default(SiControls.CustomControls.SiEStylePatternProgressBar);
            if (!Enum.TryParse("Image", out Image))
            {
                throw new Exception("Enum SiEStylePatternProgressBar.Image is not defined");
            }
            SiControls.CustomControls.SiEStylePatternProgressBar ErrorImage = default(SiControls.CustomControls.SiEStylePatternProgressBar);
            if (!Enum.TryParse("ErrorImage", out ErrorImage))
            {
                throw new Exception("Enum SiEStylePatternProgressBar.ErrorImage is not defined");
            }
        }

        /// <summary>
        /// Requires the same seven names as the check-box and combo-box tests, parsed against
        /// SiControls.CustomControls.SiEStylePatternRadioButton.
        /// </summary>
        [Test]
        public void SiControls_CustomControls_SiEStylePatternRadioButton_CheckEnumMembers()
        {
            SiControls.CustomControls.SiEStylePatternRadioButton Default = default(SiControls.CustomControls.SiEStylePatternRadioButton);
            if (!Enum.TryParse("Default", out Default))
            {
                throw new Exception("Enum SiEStylePatternRadioButton.Default is not defined");
            }
            SiControls.CustomControls.SiEStylePatternRadioButton DefaultSmall = default(SiControls.CustomControls.SiEStylePatternRadioButton);
            if (!Enum.TryParse("DefaultSmall", out DefaultSmall))
            {
                throw new Exception("Enum SiEStylePatternRadioButton.DefaultSmall is not defined");
            }
            SiControls.CustomControls.SiEStylePatternRadioButton List = default(SiControls.CustomControls.SiEStylePatternRadioButton);
            if (!Enum.TryParse("List", out List))
            {
                throw new Exception("Enum SiEStylePatternRadioButton.List is not defined");
            }
            SiControls.CustomControls.SiEStylePatternRadioButton ListSmall = default(SiControls.CustomControls.SiEStylePatternRadioButton);
            if (!Enum.TryParse("ListSmall", out ListSmall))
            {
                throw new Exception("Enum SiEStylePatternRadioButton.ListSmall is not defined");
            }
            SiControls.CustomControls.SiEStylePatternRadioButton Bevel = default(SiControls.CustomControls.SiEStylePatternRadioButton);
            if (!Enum.TryParse("Bevel", out Bevel))
            {
                throw new Exception("Enum SiEStylePatternRadioButton.Bevel is not defined");
            }
            SiControls.CustomControls.SiEStylePatternRadioButton BevelSmall = default(SiControls.CustomControls.SiEStylePatternRadioButton);
            if (!Enum.TryParse("BevelSmall", out BevelSmall))
            {
                throw new Exception("Enum SiEStylePatternRadioButton.BevelSmall is not defined");
            }
            // OnlyContent ends the radio-button list. Like every check in this fixture, it passes
            // regardless of the integer value the member has.
            SiControls.CustomControls.SiEStylePatternRadioButton OnlyContent = default(SiControls.CustomControls.SiEStylePatternRadioButton);
            if (!Enum.TryParse("OnlyContent", out OnlyContent))
            {
                throw new Exception("Enum SiEStylePatternRadioButton.OnlyContent is not defined");
            }
        }

        /// <summary>
        /// Requires eight names on SiControls.CustomControls.SiEStylePatternTextBox. These are the
        /// seven names shared with the check-box, combo-box and radio-button tests, plus Search.
        /// </summary>
        [Test]
        public void SiControls_CustomControls_SiEStylePatternTextBox_CheckEnumMembers()
        {
            // The local is named Default_ while the literal is "Default". Only the literal is
            // looked up, so this still requires a member spelled Default on
            // SiEStylePatternTextBox.
            SiControls.CustomControls.SiEStylePatternTextBox Default_ = default(SiControls.CustomControls.SiEStylePatternTextBox);
            if (!Enum.TryParse("Default", out Default_))
            {
                throw new Exception("Enum SiEStylePatternTextBox.Default is not defined");
            }
            SiControls.CustomControls.SiEStylePatternTextBox DefaultSmall = default(SiControls.CustomControls.SiEStylePatternTextBox);
            if (!Enum.TryParse("DefaultSmall", out DefaultSmall))
            {
                throw new Exception("Enum SiEStylePatternTextBox.DefaultSmall is not defined");
            }
            SiControls.CustomControls.SiEStylePatternTextBox List = default(SiControls.CustomControls.SiEStylePatternTextBox);
            if (!Enum.TryParse("List", out List))
            {
                throw new Exception("Enum SiEStylePatternTextBox.List is not defined");
            }
            SiControls.CustomControls.SiEStylePatternTextBox ListSmall = default(SiControls.CustomControls.SiEStylePatternTextBox);
            if (!Enum.TryParse("ListSmall", out ListSmall))
            {
                throw new Exception("Enum SiEStylePatternTextBox.ListSmall is not defined");
            }
            SiControls.CustomControls.SiEStylePatternTextBox Bevel = default(SiControls.CustomControls.SiEStylePatternTextBox);
            if (!Enum.TryParse("Bevel", out Bevel))
            {
                throw new Exception("Enum SiEStylePatternTextBox.Bevel is not defined");
            }
            SiControls.CustomControls.SiEStylePatternTextBox BevelSmall = default(SiControls.CustomControls.SiEStylePatternTextBox);
            if (!Enum.TryParse("BevelSmall", out BevelSmall))
            {
                throw new Exception("Enum SiEStylePatternTextBox.BevelSmall is not defined");
            }
            SiControls.CustomControls.SiEStylePatternTextBox OnlyContent = default(SiControls.CustomControls.SiEStylePatternTextBox);
            if (!Enum.TryParse("OnlyContent", out OnlyContent))
            {
                throw new Exception("Enum SiEStylePatternTextBox.OnlyContent is not defined");
            }
            // Search is required only of the text-box enum in this fixture. It is checked last
            // here, so a missing Search is reported only after all seven shared names have parsed.
            SiControls.CustomControls.SiEStylePatternTextBox Search = default(SiControls.CustomControls.SiEStylePatternTextBox);
            if (!Enum.TryParse("Search", out Search))
            {
                throw new Exception("Enum SiEStylePatternTextBox.Search is not defined");
            }
        }

        /// <summary>
        /// Requires ten names on SiControls.CustomControls.SiEStylePatternToggleButton, the longest
        /// list in the fixture. These are the Default, List, Bevel and BevelOnChecked forms with
        /// their Small variants, plus ArrowLook and OnlyContent.
        /// </summary>
        [Test]
        public void SiControls_CustomControls_SiEStylePatternToggleButton_CheckEnumMembers()
        {
            SiControls.CustomControls.SiEStylePatternToggleButton Default = default(SiControls.CustomControls.SiEStylePatternToggleButton);
            if (!Enum.TryParse("Default", out Default))
            {
                throw new Exception("Enum SiEStylePatternToggleButton.Default is not defined");
            }
            SiControls.CustomControls.SiEStylePatternToggleButton DefaultSmall = default(SiControls.CustomControls.SiEStylePatternToggleButton);
            if (!Enum.TryParse("DefaultSmall", out DefaultSmall))
            {
                throw new Exception("Enum SiEStylePatternToggleButton.DefaultSmall is not defined");
            }
            SiControls.CustomControls.SiEStylePatternToggleButton List = default(SiControls.CustomControls.SiEStylePatternToggleButton);
            if (!Enum.TryParse("List", out List))
            {
                throw new Exception("Enum SiEStylePatternToggleButton.List is not defined");
            }
            SiControls.CustomControls.SiEStylePatternToggleButton ListSmall = default(SiControls.CustomControls.SiEStylePatternToggleButton);
            if (!Enum.TryParse("ListSmall", out ListSmall))
            {
                throw new Exception("Enum SiEStylePatternToggleButton.ListSmall is not defined");
            }
            SiControls.CustomControls.SiEStylePatternToggleButton Bevel = default(SiControls.CustomControls.SiEStylePatternToggleButton);
            if (!Enum.TryParse("Bevel", out Bevel))
            {
                throw new Exception("Enum SiEStylePatternToggleButton.Bevel is not defined");
            }
            SiControls.CustomControls.SiEStylePatternToggleButton BevelSmall = default(SiControls.CustomControls.SiEStylePatternToggleButton);
            if (!Enum.TryParse("BevelSmall", out BevelSmall))
            {
                throw new Exception("Enum SiEStylePatternToggleButton.BevelSmall is not defined");
            }
            // BevelOnChecked is the toggle-button counterpart of the button enum's BevelOnPressed.
            // The two are different literals, so neither enum can satisfy the other's check.
            SiControls.CustomControls.SiEStylePatternToggleButton BevelOnChecked = default(SiControls.CustomControls.SiEStylePatternToggleButton);
            if (!Enum.TryParse("BevelOnChecked", out BevelOnChecked))
            {
                throw new Exception("Enum SiEStylePatternToggleButton.BevelOnChecked is not defined");
            }
            SiControls.CustomControls.SiEStylePatternToggleButton BevelOnCheckedSmall = default(SiControls.CustomControls.SiEStylePatternToggleButton);
            if (!Enum.TryParse("BevelOnCheckedSmall", out BevelOnCheckedSmall))
            {
                throw new Exception("Enum SiEStylePatternToggleButton.BevelOnCheckedSmall is not defined");
            }
            // ArrowLook is required only of this enum. TryParse matches it exactly and
            // case-sensitively, so a member spelled Arrowlook would fail.
            SiControls.CustomControls.SiEStylePatternToggleButton ArrowLook = default(SiControls.CustomControls.SiEStylePatternToggleButton);
            if (!Enum.TryParse("ArrowLook", out ArrowLook))
            {
                throw new Exception("Enum SiEStylePatternToggleButton.ArrowLook is not defined");
            }
            SiControls.CustomControls.SiEStylePatternToggleButton OnlyContent = default(SiControls.CustomControls.SiEStylePatternToggleButton);
            if (!Enum.TryParse("OnlyContent", out OnlyContent))
            {
                // This message is thrown if the final name is missing. When OnlyContent parses,
                // the method ends and the toggle-button test passes.
                throw new Exception("Enum SiEStylePatternToggleButton.OnlyContent is not defined");
            }
        }
    }
}
