/*
 * Checks, through reflection, that the SiCCalendar type still exposes a fixed set of field names,
 * so that a change to the control that drops one of them fails a test. The single test gets one
 * list of FieldInfo objects from the getDependencyProperties helper and then looks up each
 * expected name in that list in turn. Every lookup shares that list and the reused variable f, and
 * each is followed by an NUnit assertion that the lookup found something. A failed Assert.That
 * throws, so the test stops at the first missing name in source order and reports only that one.
 */
using NUnit.Framework;
using SiControls.CustomControls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Evvovik.PortalClient.SiControls_CompatibilityTests
{
    public partial class SiControls_CompatibilityTests
    {
        /// <summary>
        /// NUnit runs this method as one test case, so all 88 name checks below pass or fail
        /// together. A missing name late in the list is reported only once every earlier name is
        /// present.
        /// </summary>
        [Test]
        public void SiControls_CustomControls_SiCCalendar_CheckPublicProperties()
        {
            // The type is taken at compile time with typeof, so renaming or removing SiCCalendar
            // itself makes this file stop compiling rather than fail at run time.
            Type type = typeof(SiCCalendar);
            // The list is built once and only read by every lookup below. If the helper returned
            // null, the first FirstOrDefault call would throw ArgumentNullException instead of
            // producing an assertion message. If it returned an empty list, the first check would
            // fail with the BlackoutDateProperty message.
            List<FieldInfo> fieldInfos = getDependencyProperties(type);

            // FirstOrDefault yields the first field whose Name equals the text exactly, or null
            // when none does. string.Equals here is ordinal and case-sensitive, so a field named
            // blackoutDateProperty or BlackoutDate would not match.
            FieldInfo f = fieldInfos.FirstOrDefault(p => p.Name.Equals("BlackoutDateProperty"));
            // Only presence is asserted: the field's type, value, access level and whether it is
            // static are not inspected. A duplicated name still passes, because the first match is
            // enough, and extra fields never cause a failure, so the test sets a lower bound on
            // what the list contains.
            Assert.That(f, Is.Not.Null, "BlackoutDateProperty was not found");

            // f is overwritten by each lookup and checked right after it, so each assertion sees
            // only the lookup directly above it. Separating a lookup from its assertion would make
            // the message name the wrong field.
            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("CalendarButtonStyleProperty"));
            Assert.That(f, Is.Not.Null, "CalendarButtonStyleProperty was not found");

            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("CalendarDayButtonStyleProperty"));
            Assert.That(f, Is.Not.Null, "CalendarDayButtonStyleProperty was not found");

            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("CalendarItemStyleProperty"));
            Assert.That(f, Is.Not.Null, "CalendarItemStyleProperty was not found");

            // Suppose the list held DisplayDateEndProperty and DisplayDateStartProperty but not
            // DisplayDateProperty. This lookup would return null and the assertion would throw
            // with DisplayDateProperty was not found. The two later date checks would never run,
            // even though they would pass.
            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("DisplayDateProperty"));
            Assert.That(f, Is.Not.Null, "DisplayDateProperty was not found");

            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("DisplayDateEndProperty"));
            Assert.That(f, Is.Not.Null, "DisplayDateEndProperty was not found");

            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("DisplayDateStartProperty"));
            Assert.That(f, Is.Not.Null, "DisplayDateStartProperty was not found");

            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("DisplayModeProperty"));
            Assert.That(f, Is.Not.Null, "DisplayModeProperty was not found");

            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("FirstDayOfWeekProperty"));
            Assert.That(f, Is.Not.Null, "FirstDayOfWeekProperty was not found");

            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("IsTodayHighlightedProperty"));
            Assert.That(f, Is.Not.Null, "IsTodayHighlightedProperty was not found");

            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("SelectedDateProperty"));
            Assert.That(f, Is.Not.Null, "SelectedDateProperty was not found");

            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("SelectionModeProperty"));
            Assert.That(f, Is.Not.Null, "SelectionModeProperty was not found");

            // From here the expected names move on from date, display and selection names to
            // border, background, foreground, font and content alignment names, all required in
            // the same list.
            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("BorderBrushProperty"));
            Assert.That(f, Is.Not.Null, "BorderBrushProperty was not found");

            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("BorderThicknessProperty"));
            Assert.That(f, Is.Not.Null, "BorderThicknessProperty was not found");

            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("BackgroundProperty"));
            Assert.That(f, Is.Not.Null, "BackgroundProperty was not found");

            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("ForegroundProperty"));
            Assert.That(f, Is.Not.Null, "ForegroundProperty was not found");

            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("FontFamilyProperty"));
            Assert.That(f, Is.Not.Null, "FontFamilyProperty was not found");

            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("FontSizeProperty"));
            Assert.That(f, Is.Not.Null, "FontSizeProperty was not found");

            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("FontStretchProperty"));
            Assert.That(f, Is.Not.Null, "FontStretchProperty was not found");

            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("FontStyleProperty"));
            Assert.That(f, Is.Not.Null, "FontStyleProperty was not found");

            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("FontWeightProperty"));
            Assert.That(f, Is.Not.Null, "FontWeightProperty was not found");

            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("HorizontalContentAlignmentProperty"));
            Assert.That(f, Is.Not.Null, "HorizontalContentAlignmentProperty was not found");

            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("VerticalContentAlignmentProperty"));
            Assert.That(f, Is.Not.Null, "VerticalContentAlignmentProperty was not found");

            // Each block repeats the same lookup-then-assert pair, and every name appears twice,
            // in the comparison and in the message. When a name is edited, both strings must
            // change together, or a failure will report the wrong name.
            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("TabIndexProperty"));
            Assert.That(f, Is.Not.Null, "TabIndexProperty was not found");

            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("IsTabStopProperty"));
            Assert.That(f, Is.Not.Null, "IsTabStopProperty was not found");

            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("PaddingProperty"));
            Assert.That(f, Is.Not.Null, "PaddingProperty was not found");

            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("TemplateProperty"));
            Assert.That(f, Is.Not.Null, "TemplateProperty was not found");

            // StyleProperty is matched on the whole name, not a substring, so
            // CalendarButtonStyleProperty or CalendarItemStyleProperty found earlier cannot
            // satisfy this check.
            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("StyleProperty"));
            Assert.That(f, Is.Not.Null, "StyleProperty was not found");

            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("OverridesDefaultStyleProperty"));
            Assert.That(f, Is.Not.Null, "OverridesDefaultStyleProperty was not found");

            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("UseLayoutRoundingProperty"));
            Assert.That(f, Is.Not.Null, "UseLayoutRoundingProperty was not found");

            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("DataContextProperty"));
            Assert.That(f, Is.Not.Null, "DataContextProperty was not found");

            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("BindingGroupProperty"));
            Assert.That(f, Is.Not.Null, "BindingGroupProperty was not found");

            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("LanguageProperty"));
            Assert.That(f, Is.Not.Null, "LanguageProperty was not found");

            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("NameProperty"));
            Assert.That(f, Is.Not.Null, "NameProperty was not found");

            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("TagProperty"));
            Assert.That(f, Is.Not.Null, "TagProperty was not found");

            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("InputScopeProperty"));
            Assert.That(f, Is.Not.Null, "InputScopeProperty was not found");

            // ActualWidthProperty and ActualHeightProperty are required in addition to
            // WidthProperty and HeightProperty below. The whole-name match keeps each of these
            // four a separate requirement.
            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("ActualWidthProperty"));
            Assert.That(f, Is.Not.Null, "ActualWidthProperty was not found");

            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("ActualHeightProperty"));
            Assert.That(f, Is.Not.Null, "ActualHeightProperty was not found");

            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("LayoutTransformProperty"));
            Assert.That(f, Is.Not.Null, "LayoutTransformProperty was not found");

            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("WidthProperty"));
            Assert.That(f, Is.Not.Null, "WidthProperty was not found");

            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("MinWidthProperty"));
            Assert.That(f, Is.Not.Null, "MinWidthProperty was not found");

            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("MaxWidthProperty"));
            Assert.That(f, Is.Not.Null, "MaxWidthProperty was not found");

            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("HeightProperty"));
            Assert.That(f, Is.Not.Null, "HeightProperty was not found");

            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("MinHeightProperty"));
            Assert.That(f, Is.Not.Null, "MinHeightProperty was not found");

            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("MaxHeightProperty"));
            Assert.That(f, Is.Not.Null, "MaxHeightProperty was not found");

            // Flow direction, margin and alignment names follow, then focus visual style, cursor,
            // tool tip and context menu names. The order of the checks decides only which missing
            // name is reported first, not whether the test passes.
            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("FlowDirectionProperty"));
            Assert.That(f, Is.Not.Null, "FlowDirectionProperty was not found");

            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("MarginProperty"));
            Assert.That(f, Is.Not.Null, "MarginProperty was not found");

            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("HorizontalAlignmentProperty"));
            Assert.That(f, Is.Not.Null, "HorizontalAlignmentProperty was not found");

            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("VerticalAlignmentProperty"));
            Assert.That(f, Is.Not.Null, "VerticalAlignmentProperty was not found");

            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("FocusVisualStyleProperty"));
            Assert.That(f, Is.Not.Null, "FocusVisualStyleProperty was not found");

            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("CursorProperty"));
            Assert.That(f, Is.Not.Null, "CursorProperty was not found");

            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("ForceCursorProperty"));
            Assert.That(f, Is.Not.Null, "ForceCursorProperty was not found");

            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("ToolTipProperty"));
            Assert.That(f, Is.Not.Null, "ToolTipProperty was not found");

            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("ContextMenuProperty"));
            Assert.That(f, Is.Not.Null, "ContextMenuProperty was not found");

            // The next run covers mouse, stylus and keyboard state names. Only the field's
            // existence in the list is asserted, never any current value, since no SiCCalendar
            // instance is constructed here.
            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("IsMouseDirectlyOverProperty"));
            Assert.That(f, Is.Not.Null, "IsMouseDirectlyOverProperty was not found");

            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("IsMouseOverProperty"));
            Assert.That(f, Is.Not.Null, "IsMouseOverProperty was not found");

            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("IsStylusOverProperty"));
            Assert.That(f, Is.Not.Null, "IsStylusOverProperty was not found");

            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("IsKeyboardFocusWithinProperty"));
            Assert.That(f, Is.Not.Null, "IsKeyboardFocusWithinProperty was not found");

            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("IsMouseCapturedProperty"));
            Assert.That(f, Is.Not.Null, "IsMouseCapturedProperty was not found");

            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("IsMouseCaptureWithinProperty"));
            Assert.That(f, Is.Not.Null, "IsMouseCaptureWithinProperty was not found");

            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("IsStylusDirectlyOverProperty"));
            Assert.That(f, Is.Not.Null, "IsStylusDirectlyOverProperty was not found");

            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("IsStylusCapturedProperty"));
            Assert.That(f, Is.Not.Null, "IsStylusCapturedProperty was not found");

            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("IsStylusCaptureWithinProperty"));
            Assert.That(f, Is.Not.Null, "IsStylusCaptureWithinProperty was not found");

            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("IsKeyboardFocusedProperty"));
            Assert.That(f, Is.Not.Null, "IsKeyboardFocusedProperty was not found");

            // AreAnyTouchesCapturedProperty and AreAnyTouchesCapturedWithinProperty, checked just
            // below, differ only by a suffix, and the exact comparison treats them as separate
            // requirements.
            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesDirectlyOverProperty"));
            Assert.That(f, Is.Not.Null, "AreAnyTouchesDirectlyOverProperty was not found");

            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesOverProperty"));
            Assert.That(f, Is.Not.Null, "AreAnyTouchesOverProperty was not found");

            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesCapturedProperty"));
            Assert.That(f, Is.Not.Null, "AreAnyTouchesCapturedProperty was not found");

            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesCapturedWithinProperty"));
            Assert.That(f, Is.Not.Null, "AreAnyTouchesCapturedWithinProperty was not found");

            // The remaining checks cover drag-and-drop, transform, opacity, effect, caching,
            // visibility, clipping, pixel snapping, and focus and enabled state names.
            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("AllowDropProperty"));
            Assert.That(f, Is.Not.Null, "AllowDropProperty was not found");

            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("RenderTransformProperty"));
            Assert.That(f, Is.Not.Null, "RenderTransformProperty was not found");

            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("RenderTransformOriginProperty"));
            Assert.That(f, Is.Not.Null, "RenderTransformOriginProperty was not found");

            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("OpacityProperty"));
            Assert.That(f, Is.Not.Null, "OpacityProperty was not found");

            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("OpacityMaskProperty"));
            Assert.That(f, Is.Not.Null, "OpacityMaskProperty was not found");

            // BitmapEffectProperty, EffectProperty and BitmapEffectInputProperty are three
            // independent requirements. Any one of them missing fails the test on its own message.
            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("BitmapEffectProperty"));
            Assert.That(f, Is.Not.Null, "BitmapEffectProperty was not found");

            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("EffectProperty"));
            Assert.That(f, Is.Not.Null, "EffectProperty was not found");

            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("BitmapEffectInputProperty"));
            Assert.That(f, Is.Not.Null, "BitmapEffectInputProperty was not found");

            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("CacheModeProperty"));
            Assert.That(f, Is.Not.Null, "CacheModeProperty was not found");

            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("UidProperty"));
            Assert.That(f, Is.Not.Null, "UidProperty was not found");

            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("VisibilityProperty"));
            Assert.That(f, Is.Not.Null, "VisibilityProperty was not found");

            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("ClipToBoundsProperty"));
            Assert.That(f, Is.Not.Null, "ClipToBoundsProperty was not found");

            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("ClipProperty"));
            Assert.That(f, Is.Not.Null, "ClipProperty was not found");

            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("SnapsToDevicePixelsProperty"));
            Assert.That(f, Is.Not.Null, "SnapsToDevicePixelsProperty was not found");

            // IsFocusedProperty is a different name from IsKeyboardFocusedProperty checked
            // earlier, so both must be present.
            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("IsFocusedProperty"));
            Assert.That(f, Is.Not.Null, "IsFocusedProperty was not found");

            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("IsEnabledProperty"));
            Assert.That(f, Is.Not.Null, "IsEnabledProperty was not found");

            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("IsHitTestVisibleProperty"));
            Assert.That(f, Is.Not.Null, "IsHitTestVisibleProperty was not found");

            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("IsVisibleProperty"));
            Assert.That(f, Is.Not.Null, "IsVisibleProperty was not found");

            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("FocusableProperty"));
            Assert.That(f, Is.Not.Null, "FocusableProperty was not found");

            // This is the last of the 88 checks. When it passes, the method returns normally and
            // NUnit records the test as passed, with no assertion on how many fields the list
            // holds in total.
            f = fieldInfos.FirstOrDefault(p => p.Name.Equals("IsManipulationEnabledProperty"));
            Assert.That(f, Is.Not.Null, "IsManipulationEnabledProperty was not found");
        }
    }
}
