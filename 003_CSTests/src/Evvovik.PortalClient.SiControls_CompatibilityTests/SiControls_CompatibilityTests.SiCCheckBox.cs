/*
 * Uses reflection to check that the SiCCheckBox control type still exposes a fixed set of 99 field
 * names, each ending in "Property". If any of them is missing or renamed, the test fails. The
 * single test asks the fixture's helper getDependencyProperties for a List<FieldInfo> of the type
 * once, then searches that list by exact name for each expected entry. Every lookup is followed by
 * an NUnit assertion that the result is non-null. The first failing assertion ends the test, so
 * the checks run strictly in the order written.
 */
using NUnit.Framework;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using SiControls.CustomControls;

namespace Evvovik.PortalClient.SiControls_CompatibilityTests
{
    [TestFixture]
    public partial class SiControls_CompatibilityTests
    {
        /// <summary>
        /// NUnit finds this method through the [Test] attribute inside the [TestFixture] class and
        /// runs it with no arguments. It passes only when all 99 lookups below find a field, and on
        /// failure it reports just the first name that is absent.
        /// </summary>
        [Test]
        public void SiControls_CustomControls_SiCCheckBox_CheckPublicProperties()
        {
            // The type is taken with typeof at compile time. If SiCCheckBox were removed, or moved
            // out of the SiControls.CustomControls namespace, the test project would stop
            // compiling instead of failing at run time.
            Type type = typeof(SiCCheckBox);
            // The list is fetched once and reused by every lookup. What it contains, such as
            // whether fields declared on base classes are included, is decided by
            // getDependencyProperties, so an inherited name is found here only if that helper
            // returns it. If the helper returned null, the first FirstOrDefault call would throw
            // ArgumentNullException, which NUnit reports as an error rather than an assertion
            // failure.
            List<FieldInfo> publicFields = getDependencyProperties(type);

            // *** IsContentTextOutsideProperty
            FieldInfo f = publicFields.FirstOrDefault(p => p.Name.Equals(@"IsContentTextOutsideProperty"));
            // FirstOrDefault walks the list from its start and returns the first FieldInfo whose
            // Name is equal under an ordinal, case-sensitive comparison, or null when none
            // matches. Assert.That with Is.Not.Null then throws an AssertionException carrying the
            // message. For example, a field named IsContentTextOutSideProperty would not match,
            // and the test would stop here reporting "IsContentTextOutsideProperty was not found".
            Assert.That(f, Is.Not.Null, @"IsContentTextOutsideProperty was not found");

            // *** IsOutsideContentHitTestVisibleProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"IsOutsideContentHitTestVisibleProperty"));
            // f is reassigned for each name and only its null-ness is tested. This method never
            // inspects the matched field's type, value, static-ness or accessibility, so any field
            // whose Name matches satisfies the check.
            Assert.That(f, Is.Not.Null, @"IsOutsideContentHitTestVisibleProperty was not found");

            // *** IsContentQuadraticProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"IsContentQuadraticProperty"));
            Assert.That(f, Is.Not.Null, @"IsContentQuadraticProperty was not found");

            // *** StylePatternProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"StylePatternProperty"));
            // The searched literal and the message literal are written separately for every name.
            // When adding or renaming an entry, both must be changed together; otherwise a failure
            // would report a different name from the one actually searched for.
            Assert.That(f, Is.Not.Null, @"StylePatternProperty was not found");

            // *** ContentTextProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"ContentTextProperty"));
            Assert.That(f, Is.Not.Null, @"ContentTextProperty was not found");

            // *** CheckedContentTextProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"CheckedContentTextProperty"));
            // If the list held two fields with this name, FirstOrDefault would return the first
            // one and the check would still pass. Duplicates are neither detected nor rejected by
            // this test.
            Assert.That(f, Is.Not.Null, @"CheckedContentTextProperty was not found");

            // *** AutoToggleProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"AutoToggleProperty"));
            Assert.That(f, Is.Not.Null, @"AutoToggleProperty was not found");

            // *** CheckedContentProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"CheckedContentProperty"));
            // Because the assertion throws, order matters. If CheckedContentProperty were missing,
            // the checks for CheckedContentAsContentProperty and every later name would not run,
            // so several missing names surface one at a time across repeated runs.
            Assert.That(f, Is.Not.Null, @"CheckedContentProperty was not found");

            // *** CheckedContentAsContentProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"CheckedContentAsContentProperty"));
            Assert.That(f, Is.Not.Null, @"CheckedContentAsContentProperty was not found");

            // *** CheckedBrushProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"CheckedBrushProperty"));
            Assert.That(f, Is.Not.Null, @"CheckedBrushProperty was not found");

            // *** CheckedForegroundProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"CheckedForegroundProperty"));
            Assert.That(f, Is.Not.Null, @"CheckedForegroundProperty was not found");

            // *** IsCheckedProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"IsCheckedProperty"));
            // Each lookup is a linear scan of the list. With 99 names and a list of n fields, the
            // test makes at most 99 × n name comparisons; for a list of 150 fields that is at most
            // 14,850 string comparisons.
            Assert.That(f, Is.Not.Null, @"IsCheckedProperty was not found");

            // *** IsThreeStateProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"IsThreeStateProperty"));
            Assert.That(f, Is.Not.Null, @"IsThreeStateProperty was not found");

            // *** CommandProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"CommandProperty"));
            // Matching is on the whole name, so CommandProperty is not satisfied by
            // CommandParameterProperty or CommandTargetProperty. Each of the three needs its own
            // exactly named field.
            Assert.That(f, Is.Not.Null, @"CommandProperty was not found");

            // *** CommandParameterProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"CommandParameterProperty"));
            Assert.That(f, Is.Not.Null, @"CommandParameterProperty was not found");

            // *** CommandTargetProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"CommandTargetProperty"));
            Assert.That(f, Is.Not.Null, @"CommandTargetProperty was not found");

            // *** IsPressedProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"IsPressedProperty"));
            Assert.That(f, Is.Not.Null, @"IsPressedProperty was not found");

            // *** ClickModeProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"ClickModeProperty"));
            Assert.That(f, Is.Not.Null, @"ClickModeProperty was not found");

            // *** ContentProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"ContentProperty"));
            // ContentProperty is checked separately from ContentTextProperty,
            // CheckedContentProperty and the other Content-prefixed names in this test.
            // string.Equals compares whole strings, not prefixes, so none of them can stand in for
            // another.
            Assert.That(f, Is.Not.Null, @"ContentProperty was not found");

            // *** HasContentProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"HasContentProperty"));
            Assert.That(f, Is.Not.Null, @"HasContentProperty was not found");

            // *** ContentTemplateProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"ContentTemplateProperty"));
            Assert.That(f, Is.Not.Null, @"ContentTemplateProperty was not found");

            // *** ContentTemplateSelectorProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"ContentTemplateSelectorProperty"));
            Assert.That(f, Is.Not.Null, @"ContentTemplateSelectorProperty was not found");

            // *** ContentStringFormatProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"ContentStringFormatProperty"));
            // The @ verbatim prefix has no effect on these literals because they contain no
            // backslashes or quotes. The names are compared exactly as they appear.
            Assert.That(f, Is.Not.Null, @"ContentStringFormatProperty was not found");

            // *** BorderBrushProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"BorderBrushProperty"));
            Assert.That(f, Is.Not.Null, @"BorderBrushProperty was not found");

            // *** BorderThicknessProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"BorderThicknessProperty"));
            Assert.That(f, Is.Not.Null, @"BorderThicknessProperty was not found");

            // *** BackgroundProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"BackgroundProperty"));
            Assert.That(f, Is.Not.Null, @"BackgroundProperty was not found");

            // *** ForegroundProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"ForegroundProperty"));
            Assert.That(f, Is.Not.Null, @"ForegroundProperty was not found");

            // *** FontFamilyProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"FontFamilyProperty"));
            // string.Equals with no comparison argument is ordinal and culture-independent, so the
            // outcome does not depend on the machine's locale. A name that differs only in case or
            // surrounding spaces does not count as found.
            Assert.That(f, Is.Not.Null, @"FontFamilyProperty was not found");

            // *** FontSizeProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"FontSizeProperty"));
            Assert.That(f, Is.Not.Null, @"FontSizeProperty was not found");

            // *** FontStretchProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"FontStretchProperty"));
            Assert.That(f, Is.Not.Null, @"FontStretchProperty was not found");

            // *** FontStyleProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"FontStyleProperty"));
            Assert.That(f, Is.Not.Null, @"FontStyleProperty was not found");

            // *** FontWeightProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"FontWeightProperty"));
            Assert.That(f, Is.Not.Null, @"FontWeightProperty was not found");

            // *** HorizontalContentAlignmentProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"HorizontalContentAlignmentProperty"));
            Assert.That(f, Is.Not.Null, @"HorizontalContentAlignmentProperty was not found");

            // *** VerticalContentAlignmentProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"VerticalContentAlignmentProperty"));
            Assert.That(f, Is.Not.Null, @"VerticalContentAlignmentProperty was not found");

            // *** TabIndexProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"TabIndexProperty"));
            Assert.That(f, Is.Not.Null, @"TabIndexProperty was not found");

            // *** IsTabStopProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"IsTabStopProperty"));
            // A passing check says nothing about the neighbouring names. TabIndexProperty and
            // IsTabStopProperty are asserted independently, and either can fail on its own.
            Assert.That(f, Is.Not.Null, @"IsTabStopProperty was not found");

            // *** PaddingProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"PaddingProperty"));
            Assert.That(f, Is.Not.Null, @"PaddingProperty was not found");

            // *** TemplateProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"TemplateProperty"));
            Assert.That(f, Is.Not.Null, @"TemplateProperty was not found");

            // *** StyleProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"StyleProperty"));
            Assert.That(f, Is.Not.Null, @"StyleProperty was not found");

            // *** OverridesDefaultStyleProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"OverridesDefaultStyleProperty"));
            Assert.That(f, Is.Not.Null, @"OverridesDefaultStyleProperty was not found");

            // *** UseLayoutRoundingProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"UseLayoutRoundingProperty"));
            Assert.That(f, Is.Not.Null, @"UseLayoutRoundingProperty was not found");

            // *** DataContextProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"DataContextProperty"));
            // Only the presence of a FieldInfo with this name is checked. These lookups never call
            // GetValue on the field, so they do not read the stored object.
            Assert.That(f, Is.Not.Null, @"DataContextProperty was not found");

            // *** BindingGroupProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"BindingGroupProperty"));
            Assert.That(f, Is.Not.Null, @"BindingGroupProperty was not found");

            // *** LanguageProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"LanguageProperty"));
            Assert.That(f, Is.Not.Null, @"LanguageProperty was not found");

            // *** NameProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"NameProperty"));
            Assert.That(f, Is.Not.Null, @"NameProperty was not found");

            // *** TagProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"TagProperty"));
            Assert.That(f, Is.Not.Null, @"TagProperty was not found");

            // *** InputScopeProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"InputScopeProperty"));
            Assert.That(f, Is.Not.Null, @"InputScopeProperty was not found");

            // *** ActualWidthProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"ActualWidthProperty"));
            Assert.That(f, Is.Not.Null, @"ActualWidthProperty was not found");

            // *** ActualHeightProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"ActualHeightProperty"));
            // Names such as ActualWidthProperty and ActualHeightProperty are checked the same way
            // as the others. The lookup cannot tell any kind of field apart from another because
            // it compares names only.
            Assert.That(f, Is.Not.Null, @"ActualHeightProperty was not found");

            // *** LayoutTransformProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"LayoutTransformProperty"));
            Assert.That(f, Is.Not.Null, @"LayoutTransformProperty was not found");

            // *** WidthProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"WidthProperty"));
            Assert.That(f, Is.Not.Null, @"WidthProperty was not found");

            // *** MinWidthProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"MinWidthProperty"));
            Assert.That(f, Is.Not.Null, @"MinWidthProperty was not found");

            // *** MaxWidthProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"MaxWidthProperty"));
            Assert.That(f, Is.Not.Null, @"MaxWidthProperty was not found");

            // *** HeightProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"HeightProperty"));
            Assert.That(f, Is.Not.Null, @"HeightProperty was not found");

            // *** MinHeightProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"MinHeightProperty"));
            Assert.That(f, Is.Not.Null, @"MinHeightProperty was not found");

            // *** MaxHeightProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"MaxHeightProperty"));
            // Related names such as Height, MinHeight and MaxHeight are separate entries. Each
            // member is asserted on its own rather than as a group, so a failure message always
            // names a single field.
            Assert.That(f, Is.Not.Null, @"MaxHeightProperty was not found");

            // *** FlowDirectionProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"FlowDirectionProperty"));
            Assert.That(f, Is.Not.Null, @"FlowDirectionProperty was not found");

            // *** MarginProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"MarginProperty"));
            Assert.That(f, Is.Not.Null, @"MarginProperty was not found");

            // *** HorizontalAlignmentProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"HorizontalAlignmentProperty"));
            Assert.That(f, Is.Not.Null, @"HorizontalAlignmentProperty was not found");

            // *** VerticalAlignmentProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"VerticalAlignmentProperty"));
            Assert.That(f, Is.Not.Null, @"VerticalAlignmentProperty was not found");

            // *** FocusVisualStyleProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"FocusVisualStyleProperty"));
            Assert.That(f, Is.Not.Null, @"FocusVisualStyleProperty was not found");

            // *** CursorProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"CursorProperty"));
            Assert.That(f, Is.Not.Null, @"CursorProperty was not found");

            // *** ForceCursorProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"ForceCursorProperty"));
            Assert.That(f, Is.Not.Null, @"ForceCursorProperty was not found");

            // *** ToolTipProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"ToolTipProperty"));
            Assert.That(f, Is.Not.Null, @"ToolTipProperty was not found");

            // *** ContextMenuProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"ContextMenuProperty"));
            Assert.That(f, Is.Not.Null, @"ContextMenuProperty was not found");

            // *** IsMouseDirectlyOverProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"IsMouseDirectlyOverProperty"));
            Assert.That(f, Is.Not.Null, @"IsMouseDirectlyOverProperty was not found");

            // *** IsMouseOverProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"IsMouseOverProperty"));
            Assert.That(f, Is.Not.Null, @"IsMouseOverProperty was not found");

            // *** IsStylusOverProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"IsStylusOverProperty"));
            Assert.That(f, Is.Not.Null, @"IsStylusOverProperty was not found");

            // *** IsKeyboardFocusWithinProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"IsKeyboardFocusWithinProperty"));
            Assert.That(f, Is.Not.Null, @"IsKeyboardFocusWithinProperty was not found");

            // *** IsMouseCapturedProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"IsMouseCapturedProperty"));
            Assert.That(f, Is.Not.Null, @"IsMouseCapturedProperty was not found");

            // *** IsMouseCaptureWithinProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"IsMouseCaptureWithinProperty"));
            Assert.That(f, Is.Not.Null, @"IsMouseCaptureWithinProperty was not found");

            // *** IsStylusDirectlyOverProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"IsStylusDirectlyOverProperty"));
            // The mouse, stylus and touch state names in this stretch are each checked separately.
            // Removing any one of them fails with its own message even when its neighbours remain
            // present.
            Assert.That(f, Is.Not.Null, @"IsStylusDirectlyOverProperty was not found");

            // *** IsStylusCapturedProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"IsStylusCapturedProperty"));
            Assert.That(f, Is.Not.Null, @"IsStylusCapturedProperty was not found");

            // *** IsStylusCaptureWithinProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"IsStylusCaptureWithinProperty"));
            Assert.That(f, Is.Not.Null, @"IsStylusCaptureWithinProperty was not found");

            // *** IsKeyboardFocusedProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"IsKeyboardFocusedProperty"));
            Assert.That(f, Is.Not.Null, @"IsKeyboardFocusedProperty was not found");

            // *** AreAnyTouchesDirectlyOverProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"AreAnyTouchesDirectlyOverProperty"));
            Assert.That(f, Is.Not.Null, @"AreAnyTouchesDirectlyOverProperty was not found");

            // *** AreAnyTouchesOverProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"AreAnyTouchesOverProperty"));
            Assert.That(f, Is.Not.Null, @"AreAnyTouchesOverProperty was not found");

            // *** AreAnyTouchesCapturedProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"AreAnyTouchesCapturedProperty"));
            Assert.That(f, Is.Not.Null, @"AreAnyTouchesCapturedProperty was not found");

            // *** AreAnyTouchesCapturedWithinProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"AreAnyTouchesCapturedWithinProperty"));
            Assert.That(f, Is.Not.Null, @"AreAnyTouchesCapturedWithinProperty was not found");

            // *** AllowDropProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"AllowDropProperty"));
            Assert.That(f, Is.Not.Null, @"AllowDropProperty was not found");

            // *** RenderTransformProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"RenderTransformProperty"));
            Assert.That(f, Is.Not.Null, @"RenderTransformProperty was not found");

            // *** RenderTransformOriginProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"RenderTransformOriginProperty"));
            Assert.That(f, Is.Not.Null, @"RenderTransformOriginProperty was not found");

            // *** OpacityProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"OpacityProperty"));
            Assert.That(f, Is.Not.Null, @"OpacityProperty was not found");

            // *** OpacityMaskProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"OpacityMaskProperty"));
            Assert.That(f, Is.Not.Null, @"OpacityMaskProperty was not found");

            // *** BitmapEffectProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"BitmapEffectProperty"));
            Assert.That(f, Is.Not.Null, @"BitmapEffectProperty was not found");

            // *** EffectProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"EffectProperty"));
            Assert.That(f, Is.Not.Null, @"EffectProperty was not found");

            // *** BitmapEffectInputProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"BitmapEffectInputProperty"));
            Assert.That(f, Is.Not.Null, @"BitmapEffectInputProperty was not found");

            // *** CacheModeProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"CacheModeProperty"));
            Assert.That(f, Is.Not.Null, @"CacheModeProperty was not found");

            // *** UidProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"UidProperty"));
            // Moving an entry earlier or later in this sequence changes only which message appears
            // first when several names are missing. The set of names required for a pass stays the
            // same.
            Assert.That(f, Is.Not.Null, @"UidProperty was not found");

            // *** VisibilityProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"VisibilityProperty"));
            Assert.That(f, Is.Not.Null, @"VisibilityProperty was not found");

            // *** ClipToBoundsProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"ClipToBoundsProperty"));
            Assert.That(f, Is.Not.Null, @"ClipToBoundsProperty was not found");

            // *** ClipProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"ClipProperty"));
            Assert.That(f, Is.Not.Null, @"ClipProperty was not found");

            // *** SnapsToDevicePixelsProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"SnapsToDevicePixelsProperty"));
            Assert.That(f, Is.Not.Null, @"SnapsToDevicePixelsProperty was not found");

            // *** IsFocusedProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"IsFocusedProperty"));
            Assert.That(f, Is.Not.Null, @"IsFocusedProperty was not found");

            // *** IsEnabledProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"IsEnabledProperty"));
            // A check passes as long as a field with this exact name appears anywhere in the list.
            // Its position does not matter, only that FirstOrDefault reaches it before the list
            // ends.
            Assert.That(f, Is.Not.Null, @"IsEnabledProperty was not found");

            // *** IsHitTestVisibleProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"IsHitTestVisibleProperty"));
            Assert.That(f, Is.Not.Null, @"IsHitTestVisibleProperty was not found");

            // *** IsVisibleProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"IsVisibleProperty"));
            Assert.That(f, Is.Not.Null, @"IsVisibleProperty was not found");

            // *** FocusableProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"FocusableProperty"));
            Assert.That(f, Is.Not.Null, @"FocusableProperty was not found");

            // *** IsManipulationEnabledProperty
            f = publicFields.FirstOrDefault(p => p.Name.Equals(@"IsManipulationEnabledProperty"));
            // This is the last expected name. Reaching the end of the method without an exception
            // is what makes NUnit mark the test as passed. Fields in the list beyond these 99
            // names are ignored, so extra fields never cause a failure.
            Assert.That(f, Is.Not.Null, @"IsManipulationEnabledProperty was not found");
        }
    }
}
