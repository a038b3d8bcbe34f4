/*
 * Checks through reflection that the SiCButton control type exposes a fixed set of 98 static
 * fields, each named as a dependency property identifier ending in "Property". The single test
 * takes the Type object, hands it to the class's getDependencyProperties helper to get a List of
 * FieldInfo, and then looks up each expected name in that list one at a time. Each lookup is
 * followed at once by an NUnit assertion that fails with the missing name as its message. The list
 * is built once and then only read, and the assertion order decides which missing name is reported
 * first.
 */
using NUnit.Framework;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows;

namespace Evvovik.PortalClient.SiControls_CompatibilityTests
{
    public partial class SiControls_CompatibilityTests
    {
        /// <summary>
        /// Runs as one NUnit test over the whole name set rather than one test per name. A failing
        /// Assert.That throws, so the test stops at the first missing name and reports only that
        /// one. For example, if "ContentGeometryWidthProperty" were absent, fi6 would be null, the
        /// check after it would fail with "ContentGeometryWidthProperty was not found", and fi7
        /// through fi98 would never be looked up.
        /// </summary>
        [Test]
        public void SiControls_CustomControls_SiCButton_CheckPublicProperties()
        {
            // Refers to the control type at compile time through typeof, so renaming or removing
            // SiCButton breaks the build of this test instead of failing at run time.
            Type siButtonClassType = typeof(SiControls.CustomControls.SiCButton);
            // The list is fetched once and reused by all 98 lookups below. What it holds is
            // decided entirely by getDependencyProperties, so a name can count as missing either
            // because the control lacks it or because the helper does not return it. If the helper
            // returned null, the first FirstOrDefault call would throw ArgumentNullException
            // instead of giving a named assertion failure.
            List<FieldInfo> siButtonFields = getDependencyProperties(siButtonClassType);

            // Each lookup uses string.Equals, an ordinal, case-sensitive, whole-string comparison,
            // so "iscontenttextoutsideproperty" or a name with extra characters would not match.
            // FirstOrDefault returns the first matching FieldInfo in list order, or null when none
            // matches. If the list held two fields with the same name, the first one would be
            // taken and the check would still pass.
            FieldInfo fi1 = siButtonFields.FirstOrDefault(p => p.Name.Equals("IsContentTextOutsideProperty"));
            // Is.Not.Null is the only condition checked. The field's type, its value and whether
            // it is static or public are not examined here, so any field with this exact name in
            // the list satisfies the test.
            Assert.That(fi1, Is.Not.Null, "IsContentTextOutsideProperty was not found");

            // Lookups do not depend on the list's order. Each one scans the whole list
            // independently, so the test does about 98 times the list's length comparisons in the
            // worst case.
            FieldInfo fi2 = siButtonFields.FirstOrDefault(p => p.Name.Equals("IsOutsideContentHitTestVisibleProperty"));
            Assert.That(fi2, Is.Not.Null, "IsOutsideContentHitTestVisibleProperty was not found");

            // The first names checked are not ones WPF's standard Button declares, so they tie the
            // test to members specific to this control rather than to anything inherited from the
            // framework.
            FieldInfo fi3 = siButtonFields.FirstOrDefault(p => p.Name.Equals("IsContentQuadraticProperty"));
            Assert.That(fi3, Is.Not.Null, "IsContentQuadraticProperty was not found");

            FieldInfo fi4 = siButtonFields.FirstOrDefault(p => p.Name.Equals("ShowContentGeometryProperty"));
            Assert.That(fi4, Is.Not.Null, "ShowContentGeometryProperty was not found");

            // ContentGeometryProperty and the two size properties that follow it are separate
            // names. Because matching is whole-string, finding "ContentGeometryWidthProperty" does
            // not satisfy the check for "ContentGeometryProperty", and the reverse is also true.
            FieldInfo fi5 = siButtonFields.FirstOrDefault(p => p.Name.Equals("ContentGeometryProperty"));
            Assert.That(fi5, Is.Not.Null, "ContentGeometryProperty was not found");

            FieldInfo fi6 = siButtonFields.FirstOrDefault(p => p.Name.Equals("ContentGeometryWidthProperty"));
            Assert.That(fi6, Is.Not.Null, "ContentGeometryWidthProperty was not found");

            FieldInfo fi7 = siButtonFields.FirstOrDefault(p => p.Name.Equals("ContentGeometryHeightProperty"));
            Assert.That(fi7, Is.Not.Null, "ContentGeometryHeightProperty was not found");

            // ContentTextProperty is checked separately from ContentProperty further down. Neither
            // name can satisfy the other's lookup, since prefixes and substrings do not match.
            FieldInfo fi8 = siButtonFields.FirstOrDefault(p => p.Name.Equals("ContentTextProperty"));
            Assert.That(fi8, Is.Not.Null, "ContentTextProperty was not found");

            FieldInfo fi9 = siButtonFields.FirstOrDefault(p => p.Name.Equals("StylePatternProperty"));
            Assert.That(fi9, Is.Not.Null, "StylePatternProperty was not found");

            // From here on most names are the ones WPF declares on Button and its base classes.
            // For those to be found, the list from getDependencyProperties has to include such
            // fields even when SiCButton does not declare them itself.
            FieldInfo fi10 = siButtonFields.FirstOrDefault(p => p.Name.Equals("IsDefaultProperty"));
            Assert.That(fi10, Is.Not.Null, "IsDefaultProperty was not found");

            FieldInfo fi11 = siButtonFields.FirstOrDefault(p => p.Name.Equals("IsCancelProperty"));
            Assert.That(fi11, Is.Not.Null, "IsCancelProperty was not found");

            // IsDefaultedProperty and IsDefaultProperty differ only by the letters "ed". Exact
            // matching keeps one from standing in for the other, so each must be present on its
            // own.
            FieldInfo fi12 = siButtonFields.FirstOrDefault(p => p.Name.Equals("IsDefaultedProperty"));
            Assert.That(fi12, Is.Not.Null, "IsDefaultedProperty was not found");

            // The three command-related names are checked in a row. Any one of them missing stops
            // the test there, and the later checks are not run.
            FieldInfo fi13 = siButtonFields.FirstOrDefault(p => p.Name.Equals("CommandProperty"));
            Assert.That(fi13, Is.Not.Null, "CommandProperty was not found");

            FieldInfo fi14 = siButtonFields.FirstOrDefault(p => p.Name.Equals("CommandParameterProperty"));
            Assert.That(fi14, Is.Not.Null, "CommandParameterProperty was not found");

            FieldInfo fi15 = siButtonFields.FirstOrDefault(p => p.Name.Equals("CommandTargetProperty"));
            Assert.That(fi15, Is.Not.Null, "CommandTargetProperty was not found");

            // IsPressedProperty and ClickModeProperty follow the command checks. Their relative
            // position only decides which failure message is seen first when more than one name is
            // missing.
            FieldInfo fi16 = siButtonFields.FirstOrDefault(p => p.Name.Equals("IsPressedProperty"));
            Assert.That(fi16, Is.Not.Null, "IsPressedProperty was not found");

            FieldInfo fi17 = siButtonFields.FirstOrDefault(p => p.Name.Equals("ClickModeProperty"));
            Assert.That(fi17, Is.Not.Null, "ClickModeProperty was not found");

            // ContentProperty has to match exactly. ContentTemplateProperty,
            // ContentTemplateSelectorProperty and ContentStringFormatProperty, checked next, are
            // separate entries and would not satisfy this lookup even though they begin with
            // "Content".
            FieldInfo fi18 = siButtonFields.FirstOrDefault(p => p.Name.Equals("ContentProperty"));
            Assert.That(fi18, Is.Not.Null, "ContentProperty was not found");

            FieldInfo fi19 = siButtonFields.FirstOrDefault(p => p.Name.Equals("HasContentProperty"));
            Assert.That(fi19, Is.Not.Null, "HasContentProperty was not found");

            FieldInfo fi20 = siButtonFields.FirstOrDefault(p => p.Name.Equals("ContentTemplateProperty"));
            Assert.That(fi20, Is.Not.Null, "ContentTemplateProperty was not found");

            FieldInfo fi21 = siButtonFields.FirstOrDefault(p => p.Name.Equals("ContentTemplateSelectorProperty"));
            Assert.That(fi21, Is.Not.Null, "ContentTemplateSelectorProperty was not found");

            FieldInfo fi22 = siButtonFields.FirstOrDefault(p => p.Name.Equals("ContentStringFormatProperty"));
            Assert.That(fi22, Is.Not.Null, "ContentStringFormatProperty was not found");

            // The appearance names from here through the font names are each checked once. The
            // test has no requirement about how many fields the list holds overall, so extra
            // fields beyond the 98 names are allowed.
            FieldInfo fi23 = siButtonFields.FirstOrDefault(p => p.Name.Equals("BorderBrushProperty"));
            Assert.That(fi23, Is.Not.Null, "BorderBrushProperty was not found");

            FieldInfo fi24 = siButtonFields.FirstOrDefault(p => p.Name.Equals("BorderThicknessProperty"));
            Assert.That(fi24, Is.Not.Null, "BorderThicknessProperty was not found");

            FieldInfo fi25 = siButtonFields.FirstOrDefault(p => p.Name.Equals("BackgroundProperty"));
            Assert.That(fi25, Is.Not.Null, "BackgroundProperty was not found");

            FieldInfo fi26 = siButtonFields.FirstOrDefault(p => p.Name.Equals("ForegroundProperty"));
            Assert.That(fi26, Is.Not.Null, "ForegroundProperty was not found");

            // The five font-related names are checked one after another. A control that hid or
            // renamed any of them would fail at that exact step with the name shown in the
            // message.
            FieldInfo fi27 = siButtonFields.FirstOrDefault(p => p.Name.Equals("FontFamilyProperty"));
            Assert.That(fi27, Is.Not.Null, "FontFamilyProperty was not found");

            FieldInfo fi28 = siButtonFields.FirstOrDefault(p => p.Name.Equals("FontSizeProperty"));
            Assert.That(fi28, Is.Not.Null, "FontSizeProperty was not found");

            FieldInfo fi29 = siButtonFields.FirstOrDefault(p => p.Name.Equals("FontStretchProperty"));
            Assert.That(fi29, Is.Not.Null, "FontStretchProperty was not found");

            FieldInfo fi30 = siButtonFields.FirstOrDefault(p => p.Name.Equals("FontStyleProperty"));
            Assert.That(fi30, Is.Not.Null, "FontStyleProperty was not found");

            FieldInfo fi31 = siButtonFields.FirstOrDefault(p => p.Name.Equals("FontWeightProperty"));
            Assert.That(fi31, Is.Not.Null, "FontWeightProperty was not found");

            FieldInfo fi32 = siButtonFields.FirstOrDefault(p => p.Name.Equals("HorizontalContentAlignmentProperty"));
            Assert.That(fi32, Is.Not.Null, "HorizontalContentAlignmentProperty was not found");

            FieldInfo fi33 = siButtonFields.FirstOrDefault(p => p.Name.Equals("VerticalContentAlignmentProperty"));
            Assert.That(fi33, Is.Not.Null, "VerticalContentAlignmentProperty was not found");

            // Keyboard navigation names come next. Like every check here, they assert only that
            // the name is present and say nothing about default values or metadata.
            FieldInfo fi34 = siButtonFields.FirstOrDefault(p => p.Name.Equals("TabIndexProperty"));
            Assert.That(fi34, Is.Not.Null, "TabIndexProperty was not found");

            FieldInfo fi35 = siButtonFields.FirstOrDefault(p => p.Name.Equals("IsTabStopProperty"));
            Assert.That(fi35, Is.Not.Null, "IsTabStopProperty was not found");

            FieldInfo fi36 = siButtonFields.FirstOrDefault(p => p.Name.Equals("PaddingProperty"));
            Assert.That(fi36, Is.Not.Null, "PaddingProperty was not found");

            // TemplateProperty and StyleProperty are distinct whole names. "StyleProperty" also
            // does not match "StylePatternProperty" checked earlier, because Equals compares the
            // whole string.
            FieldInfo fi37 = siButtonFields.FirstOrDefault(p => p.Name.Equals("TemplateProperty"));
            Assert.That(fi37, Is.Not.Null, "TemplateProperty was not found");

            FieldInfo fi38 = siButtonFields.FirstOrDefault(p => p.Name.Equals("StyleProperty"));
            Assert.That(fi38, Is.Not.Null, "StyleProperty was not found");

            FieldInfo fi39 = siButtonFields.FirstOrDefault(p => p.Name.Equals("OverridesDefaultStyleProperty"));
            Assert.That(fi39, Is.Not.Null, "OverridesDefaultStyleProperty was not found");

            FieldInfo fi40 = siButtonFields.FirstOrDefault(p => p.Name.Equals("UseLayoutRoundingProperty"));
            Assert.That(fi40, Is.Not.Null, "UseLayoutRoundingProperty was not found");

            // DataContextProperty, BindingGroupProperty and LanguageProperty follow the style
            // names. Each lookup is independent, so rearranging these blocks changes only the
            // order in which failures are reported.
            FieldInfo fi41 = siButtonFields.FirstOrDefault(p => p.Name.Equals("DataContextProperty"));
            Assert.That(fi41, Is.Not.Null, "DataContextProperty was not found");

            FieldInfo fi42 = siButtonFields.FirstOrDefault(p => p.Name.Equals("BindingGroupProperty"));
            Assert.That(fi42, Is.Not.Null, "BindingGroupProperty was not found");

            FieldInfo fi43 = siButtonFields.FirstOrDefault(p => p.Name.Equals("LanguageProperty"));
            Assert.That(fi43, Is.Not.Null, "LanguageProperty was not found");

            FieldInfo fi44 = siButtonFields.FirstOrDefault(p => p.Name.Equals("NameProperty"));
            Assert.That(fi44, Is.Not.Null, "NameProperty was not found");

            FieldInfo fi45 = siButtonFields.FirstOrDefault(p => p.Name.Equals("TagProperty"));
            Assert.That(fi45, Is.Not.Null, "TagProperty was not found");

            FieldInfo fi46 = siButtonFields.FirstOrDefault(p => p.Name.Equals("InputScopeProperty"));
            Assert.That(fi46, Is.Not.Null, "InputScopeProperty was not found");

            // ActualWidthProperty and ActualHeightProperty are checked the same way as settable
            // properties. The test does not tell read-only identifiers apart from writable ones,
            // since it never looks at the field or property metadata.
            FieldInfo fi47 = siButtonFields.FirstOrDefault(p => p.Name.Equals("ActualWidthProperty"));
            Assert.That(fi47, Is.Not.Null, "ActualWidthProperty was not found");

            FieldInfo fi48 = siButtonFields.FirstOrDefault(p => p.Name.Equals("ActualHeightProperty"));
            Assert.That(fi48, Is.Not.Null, "ActualHeightProperty was not found");

            FieldInfo fi49 = siButtonFields.FirstOrDefault(p => p.Name.Equals("LayoutTransformProperty"));
            Assert.That(fi49, Is.Not.Null, "LayoutTransformProperty was not found");

            // The size and limit names for width and height are six separate lookups, so a missing
            // MinHeightProperty, for example, fails only at its own step.
            FieldInfo fi50 = siButtonFields.FirstOrDefault(p => p.Name.Equals("WidthProperty"));
            Assert.That(fi50, Is.Not.Null, "WidthProperty was not found");

            FieldInfo fi51 = siButtonFields.FirstOrDefault(p => p.Name.Equals("MinWidthProperty"));
            Assert.That(fi51, Is.Not.Null, "MinWidthProperty was not found");

            FieldInfo fi52 = siButtonFields.FirstOrDefault(p => p.Name.Equals("MaxWidthProperty"));
            Assert.That(fi52, Is.Not.Null, "MaxWidthProperty was not found");

            FieldInfo fi53 = siButtonFields.FirstOrDefault(p => p.Name.Equals("HeightProperty"));
            Assert.That(fi53, Is.Not.Null, "HeightProperty was not found");

            FieldInfo fi54 = siButtonFields.FirstOrDefault(p => p.Name.Equals("MinHeightProperty"));
            Assert.That(fi54, Is.Not.Null, "MinHeightProperty was not found");

            FieldInfo fi55 = siButtonFields.FirstOrDefault(p => p.Name.Equals("MaxHeightProperty"));
            Assert.That(fi55, Is.Not.Null, "MaxHeightProperty was not found");

            FieldInfo fi56 = siButtonFields.FirstOrDefault(p => p.Name.Equals("FlowDirectionProperty"));
            Assert.That(fi56, Is.Not.Null, "FlowDirectionProperty was not found");

            FieldInfo fi57 = siButtonFields.FirstOrDefault(p => p.Name.Equals("MarginProperty"));
            Assert.That(fi57, Is.Not.Null, "MarginProperty was not found");

            FieldInfo fi58 = siButtonFields.FirstOrDefault(p => p.Name.Equals("HorizontalAlignmentProperty"));
            Assert.That(fi58, Is.Not.Null, "HorizontalAlignmentProperty was not found");

            FieldInfo fi59 = siButtonFields.FirstOrDefault(p => p.Name.Equals("VerticalAlignmentProperty"));
            Assert.That(fi59, Is.Not.Null, "VerticalAlignmentProperty was not found");

            // FocusVisualStyleProperty through ContextMenuProperty are checked next. The message
            // text repeats the looked-up name, so keeping the two strings identical keeps failure
            // reports accurate.
            FieldInfo fi60 = siButtonFields.FirstOrDefault(p => p.Name.Equals("FocusVisualStyleProperty"));
            Assert.That(fi60, Is.Not.Null, "FocusVisualStyleProperty was not found");

            FieldInfo fi61 = siButtonFields.FirstOrDefault(p => p.Name.Equals("CursorProperty"));
            Assert.That(fi61, Is.Not.Null, "CursorProperty was not found");

            FieldInfo fi62 = siButtonFields.FirstOrDefault(p => p.Name.Equals("ForceCursorProperty"));
            Assert.That(fi62, Is.Not.Null, "ForceCursorProperty was not found");

            FieldInfo fi63 = siButtonFields.FirstOrDefault(p => p.Name.Equals("ToolTipProperty"));
            Assert.That(fi63, Is.Not.Null, "ToolTipProperty was not found");

            FieldInfo fi64 = siButtonFields.FirstOrDefault(p => p.Name.Equals("ContextMenuProperty"));
            Assert.That(fi64, Is.Not.Null, "ContextMenuProperty was not found");

            // The mouse, stylus and keyboard state names from here on are all checked only for
            // presence. No instance of the control is created, so nothing about their runtime
            // state is exercised.
            FieldInfo fi65 = siButtonFields.FirstOrDefault(p => p.Name.Equals("IsMouseDirectlyOverProperty"));
            Assert.That(fi65, Is.Not.Null, "IsMouseDirectlyOverProperty was not found");

            FieldInfo fi66 = siButtonFields.FirstOrDefault(p => p.Name.Equals("IsMouseOverProperty"));
            Assert.That(fi66, Is.Not.Null, "IsMouseOverProperty was not found");

            FieldInfo fi67 = siButtonFields.FirstOrDefault(p => p.Name.Equals("IsStylusOverProperty"));
            Assert.That(fi67, Is.Not.Null, "IsStylusOverProperty was not found");

            FieldInfo fi68 = siButtonFields.FirstOrDefault(p => p.Name.Equals("IsKeyboardFocusWithinProperty"));
            Assert.That(fi68, Is.Not.Null, "IsKeyboardFocusWithinProperty was not found");

            FieldInfo fi69 = siButtonFields.FirstOrDefault(p => p.Name.Equals("IsMouseCapturedProperty"));
            Assert.That(fi69, Is.Not.Null, "IsMouseCapturedProperty was not found");

            FieldInfo fi70 = siButtonFields.FirstOrDefault(p => p.Name.Equals("IsMouseCaptureWithinProperty"));
            Assert.That(fi70, Is.Not.Null, "IsMouseCaptureWithinProperty was not found");

            FieldInfo fi71 = siButtonFields.FirstOrDefault(p => p.Name.Equals("IsStylusDirectlyOverProperty"));
            Assert.That(fi71, Is.Not.Null, "IsStylusDirectlyOverProperty was not found");

            FieldInfo fi72 = siButtonFields.FirstOrDefault(p => p.Name.Equals("IsStylusCapturedProperty"));
            Assert.That(fi72, Is.Not.Null, "IsStylusCapturedProperty was not found");

            FieldInfo fi73 = siButtonFields.FirstOrDefault(p => p.Name.Equals("IsStylusCaptureWithinProperty"));
            Assert.That(fi73, Is.Not.Null, "IsStylusCaptureWithinProperty was not found");

            FieldInfo fi74 = siButtonFields.FirstOrDefault(p => p.Name.Equals("IsKeyboardFocusedProperty"));
            Assert.That(fi74, Is.Not.Null, "IsKeyboardFocusedProperty was not found");

            // The four touch-related names differ only in their middle words. Exact matching means
            // "AreAnyTouchesCapturedProperty" and "AreAnyTouchesCapturedWithinProperty" must both
            // be present on their own.
            FieldInfo fi75 = siButtonFields.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesDirectlyOverProperty"));
            Assert.That(fi75, Is.Not.Null, "AreAnyTouchesDirectlyOverProperty was not found");

            FieldInfo fi76 = siButtonFields.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesOverProperty"));
            Assert.That(fi76, Is.Not.Null, "AreAnyTouchesOverProperty was not found");

            FieldInfo fi77 = siButtonFields.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesCapturedProperty"));
            Assert.That(fi77, Is.Not.Null, "AreAnyTouchesCapturedProperty was not found");

            FieldInfo fi78 = siButtonFields.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesCapturedWithinProperty"));
            Assert.That(fi78, Is.Not.Null, "AreAnyTouchesCapturedWithinProperty was not found");

            FieldInfo fi79 = siButtonFields.FirstOrDefault(p => p.Name.Equals("AllowDropProperty"));
            Assert.That(fi79, Is.Not.Null, "AllowDropProperty was not found");

            // RenderTransformProperty and RenderTransformOriginProperty are separate names.
            // Neither satisfies the other's lookup, so each must appear in the list.
            FieldInfo fi80 = siButtonFields.FirstOrDefault(p => p.Name.Equals("RenderTransformProperty"));
            Assert.That(fi80, Is.Not.Null, "RenderTransformProperty was not found");

            FieldInfo fi81 = siButtonFields.FirstOrDefault(p => p.Name.Equals("RenderTransformOriginProperty"));
            Assert.That(fi81, Is.Not.Null, "RenderTransformOriginProperty was not found");

            FieldInfo fi82 = siButtonFields.FirstOrDefault(p => p.Name.Equals("OpacityProperty"));
            Assert.That(fi82, Is.Not.Null, "OpacityProperty was not found");

            FieldInfo fi83 = siButtonFields.FirstOrDefault(p => p.Name.Equals("OpacityMaskProperty"));
            Assert.That(fi83, Is.Not.Null, "OpacityMaskProperty was not found");

            // BitmapEffectProperty and BitmapEffectInputProperty are checked together with
            // EffectProperty. Their presence is all that is required, whatever attributes such as
            // Obsolete the fields carry.
            FieldInfo fi84 = siButtonFields.FirstOrDefault(p => p.Name.Equals("BitmapEffectProperty"));
            Assert.That(fi84, Is.Not.Null, "BitmapEffectProperty was not found");

            FieldInfo fi85 = siButtonFields.FirstOrDefault(p => p.Name.Equals("EffectProperty"));
            Assert.That(fi85, Is.Not.Null, "EffectProperty was not found");

            FieldInfo fi86 = siButtonFields.FirstOrDefault(p => p.Name.Equals("BitmapEffectInputProperty"));
            Assert.That(fi86, Is.Not.Null, "BitmapEffectInputProperty was not found");

            FieldInfo fi87 = siButtonFields.FirstOrDefault(p => p.Name.Equals("CacheModeProperty"));
            Assert.That(fi87, Is.Not.Null, "CacheModeProperty was not found");

            // UidProperty, VisibilityProperty and the clipping names follow. The FieldInfo objects
            // fi1 to fi98 are kept in locals only so they can be asserted; none of them is read
            // again later.
            FieldInfo fi88 = siButtonFields.FirstOrDefault(p => p.Name.Equals("UidProperty"));
            Assert.That(fi88, Is.Not.Null, "UidProperty was not found");

            FieldInfo fi89 = siButtonFields.FirstOrDefault(p => p.Name.Equals("VisibilityProperty"));
            Assert.That(fi89, Is.Not.Null, "VisibilityProperty was not found");

            FieldInfo fi90 = siButtonFields.FirstOrDefault(p => p.Name.Equals("ClipToBoundsProperty"));
            Assert.That(fi90, Is.Not.Null, "ClipToBoundsProperty was not found");

            FieldInfo fi91 = siButtonFields.FirstOrDefault(p => p.Name.Equals("ClipProperty"));
            Assert.That(fi91, Is.Not.Null, "ClipProperty was not found");

            // SnapsToDevicePixelsProperty and the focus and enabled-state names after it are
            // checked in the same pattern, one lookup and one not-null assertion each.
            FieldInfo fi92 = siButtonFields.FirstOrDefault(p => p.Name.Equals("SnapsToDevicePixelsProperty"));
            Assert.That(fi92, Is.Not.Null, "SnapsToDevicePixelsProperty was not found");

            FieldInfo fi93 = siButtonFields.FirstOrDefault(p => p.Name.Equals("IsFocusedProperty"));
            Assert.That(fi93, Is.Not.Null, "IsFocusedProperty was not found");

            FieldInfo fi94 = siButtonFields.FirstOrDefault(p => p.Name.Equals("IsEnabledProperty"));
            Assert.That(fi94, Is.Not.Null, "IsEnabledProperty was not found");

            FieldInfo fi95 = siButtonFields.FirstOrDefault(p => p.Name.Equals("IsHitTestVisibleProperty"));
            Assert.That(fi95, Is.Not.Null, "IsHitTestVisibleProperty was not found");

            FieldInfo fi96 = siButtonFields.FirstOrDefault(p => p.Name.Equals("IsVisibleProperty"));
            Assert.That(fi96, Is.Not.Null, "IsVisibleProperty was not found");

            // FocusableProperty is checked separately from IsFocusedProperty. The two names share
            // no exact match, so both must be in the list.
            FieldInfo fi97 = siButtonFields.FirstOrDefault(p => p.Name.Equals("FocusableProperty"));
            Assert.That(fi97, Is.Not.Null, "FocusableProperty was not found");

            // IsManipulationEnabledProperty is the last of the 98 names. Reaching the end of the
            // method without a thrown assertion is the only way the test passes, and that means
            // every listed name was found.
            FieldInfo fi98 = siButtonFields.FirstOrDefault(p => p.Name.Equals("IsManipulationEnabledProperty"));
            Assert.That(fi98, Is.Not.Null, "IsManipulationEnabledProperty was not found");
        }
    }
}
