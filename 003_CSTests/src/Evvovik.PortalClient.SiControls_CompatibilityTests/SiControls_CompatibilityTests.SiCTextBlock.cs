/*
 * Checks that the SiCTextBlock control type exposes a fixed set of dependency-property fields,
 * matching each one by name through reflection. A single NUnit test takes the Type and calls
 * getDependencyProperties once to get a list of FieldInfo. It then looks up each expected name
 * with FirstOrDefault and asserts that the result is not null. Every check shares only that one
 * list, so the lookups do not depend on one another. The first absent name throws an assertion
 * failure that ends the method, and names further down are then not examined.
 */
using NUnit.Framework;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using System.Windows.Media.Media3D;

namespace Evvovik.PortalClient.SiControls_CompatibilityTests
{
	public partial class SiControls_CompatibilityTests
	{
        /// <summary>
        /// Passes only when every name below is found in the list. It checks presence alone, not
        /// the field's type, its value, the owner registered with it or any CLR property wrapper.
        /// </summary>
        [Test]
        public void SiControls_CustomControls_SiCTextBlock_CheckPublicProperties()
        {
            // typeof needs no instance of the control, and this method itself creates none; all
            // the work below starts from the Type.
            Type t = typeof(SiControls.CustomControls.SiCTextBlock);

            // Every lookup below searches this one list, so the fields that
            // getDependencyProperties includes decide the outcome. An empty list fails at the
            // first check, on DisabledOpacityProperty, with its message.
            List<System.Reflection.FieldInfo> fields = getDependencyProperties(t);

            // String.Equals with one string argument is an ordinal, case-sensitive comparison, so
            // a field named disabledOpacityProperty would not match. FirstOrDefault returns null
            // when nothing matches, and the next line turns that null into a failure. If two
            // fields share the name, the first is taken and the check still passes.
            var disabledOpacityProperty = fields.FirstOrDefault(p => p.Name.Equals("DisabledOpacityProperty"));
            // Assert.That throws when the constraint fails, so the message string is the only hint
            // to which name was absent. Keep it in step with the literal above when adding or
            // renaming a check.
            Assert.That(disabledOpacityProperty, Is.Not.Null, "DisabledOpacityProperty was not found");

            // Each later check repeats the same two steps: one lookup by exact name, then one
            // not-null assertion with its own message. To add a property, copy a pair and change
            // both the literal and the message.
            var baselineOffsetProperty = fields.FirstOrDefault(p => p.Name.Equals("BaselineOffsetProperty"));
            Assert.That(baselineOffsetProperty, Is.Not.Null, "BaselineOffsetProperty was not found");

            // Renaming or removing a property on the control shows up here as a run-time failure
            // carrying the matching message, not as a compile error, because the test names fields
            // by string.
            var textProperty = fields.FirstOrDefault(p => p.Name.Equals("TextProperty"));
            Assert.That(textProperty, Is.Not.Null, "TextProperty was not found");

            // The five font names are checked one at a time, so a control that lacks several of
            // them reports only the first missing one. Fix it and rerun to see the next.
            var fontFamilyProperty = fields.FirstOrDefault(p => p.Name.Equals("FontFamilyProperty"));
            Assert.That(fontFamilyProperty, Is.Not.Null, "FontFamilyProperty was not found");

            var fontStyleProperty = fields.FirstOrDefault(p => p.Name.Equals("FontStyleProperty"));
            Assert.That(fontStyleProperty, Is.Not.Null, "FontStyleProperty was not found");

            var fontWeightProperty = fields.FirstOrDefault(p => p.Name.Equals("FontWeightProperty"));
            Assert.That(fontWeightProperty, Is.Not.Null, "FontWeightProperty was not found");

            var fontStretchProperty = fields.FirstOrDefault(p => p.Name.Equals("FontStretchProperty"));
            Assert.That(fontStretchProperty, Is.Not.Null, "FontStretchProperty was not found");

            var fontSizeProperty = fields.FirstOrDefault(p => p.Name.Equals("FontSizeProperty"));
            Assert.That(fontSizeProperty, Is.Not.Null, "FontSizeProperty was not found");

            // Order matters only for which missing name is reported first. Whether the test as a
            // whole passes does not depend on the order of these checks.
            var foregroundProperty = fields.FirstOrDefault(p => p.Name.Equals("ForegroundProperty"));
            Assert.That(foregroundProperty, Is.Not.Null, "ForegroundProperty was not found");

            var backgroundProperty = fields.FirstOrDefault(p => p.Name.Equals("BackgroundProperty"));
            Assert.That(backgroundProperty, Is.Not.Null, "BackgroundProperty was not found");

            // Each variable is read only by the assertion right after it. The FieldInfo is never
            // used to get a value, so the static field's contents are not inspected.
            var textDecorationsProperty = fields.FirstOrDefault(p => p.Name.Equals("TextDecorationsProperty"));
            Assert.That(textDecorationsProperty, Is.Not.Null, "TextDecorationsProperty was not found");

            var textEffectsProperty = fields.FirstOrDefault(p => p.Name.Equals("TextEffectsProperty"));
            Assert.That(textEffectsProperty, Is.Not.Null, "TextEffectsProperty was not found");

            var lineHeightProperty = fields.FirstOrDefault(p => p.Name.Equals("LineHeightProperty"));
            Assert.That(lineHeightProperty, Is.Not.Null, "LineHeightProperty was not found");

            var lineStackingStrategyProperty = fields.FirstOrDefault(p => p.Name.Equals("LineStackingStrategyProperty"));
            Assert.That(lineStackingStrategyProperty, Is.Not.Null, "LineStackingStrategyProperty was not found");

            // PaddingProperty and the alignment, trimming and wrapping names that follow are
            // matched in exactly the same way. Nothing here checks default values or metadata.
            var paddingProperty = fields.FirstOrDefault(p => p.Name.Equals("PaddingProperty"));
            Assert.That(paddingProperty, Is.Not.Null, "PaddingProperty was not found");

            var textAlignmentProperty = fields.FirstOrDefault(p => p.Name.Equals("TextAlignmentProperty"));
            Assert.That(textAlignmentProperty, Is.Not.Null, "TextAlignmentProperty was not found");

            var textTrimmingProperty = fields.FirstOrDefault(p => p.Name.Equals("TextTrimmingProperty"));
            Assert.That(textTrimmingProperty, Is.Not.Null, "TextTrimmingProperty was not found");

            var textWrappingProperty = fields.FirstOrDefault(p => p.Name.Equals("TextWrappingProperty"));
            Assert.That(textWrappingProperty, Is.Not.Null, "TextWrappingProperty was not found");

            var isHyphenationEnabledProperty = fields.FirstOrDefault(p => p.Name.Equals("IsHyphenationEnabledProperty"));
            Assert.That(isHyphenationEnabledProperty, Is.Not.Null, "IsHyphenationEnabledProperty was not found");

            // From StyleProperty on, the names are general element names rather than text-specific
            // ones. The test passes only if the list from getDependencyProperties carries these as
            // well. A list narrowed to fields declared directly on the control would fail at this
            // point.
            var styleProperty = fields.FirstOrDefault(p => p.Name.Equals("StyleProperty"));
            Assert.That(styleProperty, Is.Not.Null, "StyleProperty was not found");

            var overridesDefaultStyleProperty = fields.FirstOrDefault(p => p.Name.Equals("OverridesDefaultStyleProperty"));
            Assert.That(overridesDefaultStyleProperty, Is.Not.Null, "OverridesDefaultStyleProperty was not found");

            var useLayoutRoundingProperty = fields.FirstOrDefault(p => p.Name.Equals("UseLayoutRoundingProperty"));
            Assert.That(useLayoutRoundingProperty, Is.Not.Null, "UseLayoutRoundingProperty was not found");

            // DataContextProperty and BindingGroupProperty are checked for presence only; no
            // binding is created or evaluated.
            var dataContextProperty = fields.FirstOrDefault(p => p.Name.Equals("DataContextProperty"));
            Assert.That(dataContextProperty, Is.Not.Null, "DataContextProperty was not found");

            var bindingGroupProperty = fields.FirstOrDefault(p => p.Name.Equals("BindingGroupProperty"));
            Assert.That(bindingGroupProperty, Is.Not.Null, "BindingGroupProperty was not found");

            var languageProperty = fields.FirstOrDefault(p => p.Name.Equals("LanguageProperty"));
            Assert.That(languageProperty, Is.Not.Null, "LanguageProperty was not found");

            // NameProperty matches only a field whose name is exactly that string. A field named,
            // for example, NamePropertyKey would not satisfy this check.
            var nameProperty = fields.FirstOrDefault(p => p.Name.Equals("NameProperty"));
            Assert.That(nameProperty, Is.Not.Null, "NameProperty was not found");

            var tagProperty = fields.FirstOrDefault(p => p.Name.Equals("TagProperty"));
            Assert.That(tagProperty, Is.Not.Null, "TagProperty was not found");

            var inputScopeProperty = fields.FirstOrDefault(p => p.Name.Equals("InputScopeProperty"));
            Assert.That(inputScopeProperty, Is.Not.Null, "InputScopeProperty was not found");

            // ActualWidthProperty and ActualHeightProperty are looked up like the rest. The test
            // makes no distinction between read-only and writable properties, since it never reads
            // or sets a value through them.
            var actualWidthProperty = fields.FirstOrDefault(p => p.Name.Equals("ActualWidthProperty"));
            Assert.That(actualWidthProperty, Is.Not.Null, "ActualWidthProperty was not found");

            var actualHeightProperty = fields.FirstOrDefault(p => p.Name.Equals("ActualHeightProperty"));
            Assert.That(actualHeightProperty, Is.Not.Null, "ActualHeightProperty was not found");

            var layoutTransformProperty = fields.FirstOrDefault(p => p.Name.Equals("LayoutTransformProperty"));
            Assert.That(layoutTransformProperty, Is.Not.Null, "LayoutTransformProperty was not found");

            // The six size names (Width, MinWidth, MaxWidth, Height, MinHeight, MaxHeight) are
            // checked as separate pairs. A missing MaxWidth therefore stops the test before any of
            // the height names are examined.
            var widthProperty = fields.FirstOrDefault(p => p.Name.Equals("WidthProperty"));
            Assert.That(widthProperty, Is.Not.Null, "WidthProperty was not found");

            var minWidthProperty = fields.FirstOrDefault(p => p.Name.Equals("MinWidthProperty"));
            Assert.That(minWidthProperty, Is.Not.Null, "MinWidthProperty was not found");

            var maxWidthProperty = fields.FirstOrDefault(p => p.Name.Equals("MaxWidthProperty"));
            Assert.That(maxWidthProperty, Is.Not.Null, "MaxWidthProperty was not found");

            var heightProperty = fields.FirstOrDefault(p => p.Name.Equals("HeightProperty"));
            Assert.That(heightProperty, Is.Not.Null, "HeightProperty was not found");

            var minHeightProperty = fields.FirstOrDefault(p => p.Name.Equals("MinHeightProperty"));
            Assert.That(minHeightProperty, Is.Not.Null, "MinHeightProperty was not found");

            var maxHeightProperty = fields.FirstOrDefault(p => p.Name.Equals("MaxHeightProperty"));
            Assert.That(maxHeightProperty, Is.Not.Null, "MaxHeightProperty was not found");

            var flowDirectionProperty = fields.FirstOrDefault(p => p.Name.Equals("FlowDirectionProperty"));
            Assert.That(flowDirectionProperty, Is.Not.Null, "FlowDirectionProperty was not found");

            var marginProperty = fields.FirstOrDefault(p => p.Name.Equals("MarginProperty"));
            Assert.That(marginProperty, Is.Not.Null, "MarginProperty was not found");

            var horizontalAlignmentProperty = fields.FirstOrDefault(p => p.Name.Equals("HorizontalAlignmentProperty"));
            Assert.That(horizontalAlignmentProperty, Is.Not.Null, "HorizontalAlignmentProperty was not found");

            var verticalAlignmentProperty = fields.FirstOrDefault(p => p.Name.Equals("VerticalAlignmentProperty"));
            Assert.That(verticalAlignmentProperty, Is.Not.Null, "VerticalAlignmentProperty was not found");

            // FocusVisualStyleProperty sits apart from StyleProperty in this list. Each has its
            // own exact-name check, so neither can stand in for the other.
            var focusVisualStyleProperty = fields.FirstOrDefault(p => p.Name.Equals("FocusVisualStyleProperty"));
            Assert.That(focusVisualStyleProperty, Is.Not.Null, "FocusVisualStyleProperty was not found");

            var cursorProperty = fields.FirstOrDefault(p => p.Name.Equals("CursorProperty"));
            Assert.That(cursorProperty, Is.Not.Null, "CursorProperty was not found");

            var forceCursorProperty = fields.FirstOrDefault(p => p.Name.Equals("ForceCursorProperty"));
            Assert.That(forceCursorProperty, Is.Not.Null, "ForceCursorProperty was not found");

            var toolTipProperty = fields.FirstOrDefault(p => p.Name.Equals("ToolTipProperty"));
            Assert.That(toolTipProperty, Is.Not.Null, "ToolTipProperty was not found");

            var contextMenuProperty = fields.FirstOrDefault(p => p.Name.Equals("ContextMenuProperty"));
            Assert.That(contextMenuProperty, Is.Not.Null, "ContextMenuProperty was not found");

            // The mouse, stylus and keyboard state names in this stretch follow the same pattern.
            // Each is a separate exact match, so similar names such as IsMouseOverProperty and
            // IsMouseDirectlyOverProperty are not confused with one another.
            var isMouseDirectlyOverProperty = fields.FirstOrDefault(p => p.Name.Equals("IsMouseDirectlyOverProperty"));
            Assert.That(isMouseDirectlyOverProperty, Is.Not.Null, "IsMouseDirectlyOverProperty was not found");

            var isMouseOverProperty = fields.FirstOrDefault(p => p.Name.Equals("IsMouseOverProperty"));
            Assert.That(isMouseOverProperty, Is.Not.Null, "IsMouseOverProperty was not found");

            var isStylusOverProperty = fields.FirstOrDefault(p => p.Name.Equals("IsStylusOverProperty"));
            Assert.That(isStylusOverProperty, Is.Not.Null, "IsStylusOverProperty was not found");

            var isKeyboardFocusWithinProperty = fields.FirstOrDefault(p => p.Name.Equals("IsKeyboardFocusWithinProperty"));
            Assert.That(isKeyboardFocusWithinProperty, Is.Not.Null, "IsKeyboardFocusWithinProperty was not found");

            var isMouseCapturedProperty = fields.FirstOrDefault(p => p.Name.Equals("IsMouseCapturedProperty"));
            Assert.That(isMouseCapturedProperty, Is.Not.Null, "IsMouseCapturedProperty was not found");

            var isMouseCaptureWithinProperty = fields.FirstOrDefault(p => p.Name.Equals("IsMouseCaptureWithinProperty"));
            Assert.That(isMouseCaptureWithinProperty, Is.Not.Null, "IsMouseCaptureWithinProperty was not found");

            var isStylusDirectlyOverProperty = fields.FirstOrDefault(p => p.Name.Equals("IsStylusDirectlyOverProperty"));
            Assert.That(isStylusDirectlyOverProperty, Is.Not.Null, "IsStylusDirectlyOverProperty was not found");

            var isStylusCapturedProperty = fields.FirstOrDefault(p => p.Name.Equals("IsStylusCapturedProperty"));
            Assert.That(isStylusCapturedProperty, Is.Not.Null, "IsStylusCapturedProperty was not found");

            var isStylusCaptureWithinProperty = fields.FirstOrDefault(p => p.Name.Equals("IsStylusCaptureWithinProperty"));
            Assert.That(isStylusCaptureWithinProperty, Is.Not.Null, "IsStylusCaptureWithinProperty was not found");

            var isKeyboardFocusedProperty = fields.FirstOrDefault(p => p.Name.Equals("IsKeyboardFocusedProperty"));
            Assert.That(isKeyboardFocusedProperty, Is.Not.Null, "IsKeyboardFocusedProperty was not found");

            // The four touch names differ only in their middle words, so a typo in one literal
            // fails only that check. Because the message repeats the literal, the failing check is
            // easy to spot.
            var areAnyTouchesDirectlyOverProperty = fields.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesDirectlyOverProperty"));
            Assert.That(areAnyTouchesDirectlyOverProperty, Is.Not.Null, "AreAnyTouchesDirectlyOverProperty was not found");

            var areAnyTouchesOverProperty = fields.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesOverProperty"));
            Assert.That(areAnyTouchesOverProperty, Is.Not.Null, "AreAnyTouchesOverProperty was not found");

            var areAnyTouchesCapturedProperty = fields.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesCapturedProperty"));
            Assert.That(areAnyTouchesCapturedProperty, Is.Not.Null, "AreAnyTouchesCapturedProperty was not found");

            var areAnyTouchesCapturedWithinProperty = fields.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesCapturedWithinProperty"));
            Assert.That(areAnyTouchesCapturedWithinProperty, Is.Not.Null, "AreAnyTouchesCapturedWithinProperty was not found");

            var allowDropProperty = fields.FirstOrDefault(p => p.Name.Equals("AllowDropProperty"));
            Assert.That(allowDropProperty, Is.Not.Null, "AllowDropProperty was not found");

            // RenderTransformProperty and RenderTransformOriginProperty are distinct strings. The
            // second does not satisfy the first, because Equals compares whole names, not
            // prefixes.
            var renderTransformProperty = fields.FirstOrDefault(p => p.Name.Equals("RenderTransformProperty"));
            Assert.That(renderTransformProperty, Is.Not.Null, "RenderTransformProperty was not found");

            var renderTransformOriginProperty = fields.FirstOrDefault(p => p.Name.Equals("RenderTransformOriginProperty"));
            Assert.That(renderTransformOriginProperty, Is.Not.Null, "RenderTransformOriginProperty was not found");

            var opacityProperty = fields.FirstOrDefault(p => p.Name.Equals("OpacityProperty"));
            Assert.That(opacityProperty, Is.Not.Null, "OpacityProperty was not found");

            var opacityMaskProperty = fields.FirstOrDefault(p => p.Name.Equals("OpacityMaskProperty"));
            Assert.That(opacityMaskProperty, Is.Not.Null, "OpacityMaskProperty was not found");

            // BitmapEffectProperty and BitmapEffectInputProperty are matched by string, not by a
            // compile-time reference to the field. The test therefore compiles whatever the
            // control declares and reports their absence only when it runs.
            var bitmapEffectProperty = fields.FirstOrDefault(p => p.Name.Equals("BitmapEffectProperty"));
            Assert.That(bitmapEffectProperty, Is.Not.Null, "BitmapEffectProperty was not found");

            var effectProperty = fields.FirstOrDefault(p => p.Name.Equals("EffectProperty"));
            Assert.That(effectProperty, Is.Not.Null, "EffectProperty was not found");

            var bitmapEffectInputProperty = fields.FirstOrDefault(p => p.Name.Equals("BitmapEffectInputProperty"));
            Assert.That(bitmapEffectInputProperty, Is.Not.Null, "BitmapEffectInputProperty was not found");

            var cacheModeProperty = fields.FirstOrDefault(p => p.Name.Equals("CacheModeProperty"));
            Assert.That(cacheModeProperty, Is.Not.Null, "CacheModeProperty was not found");

            // UidProperty through SnapsToDevicePixelsProperty continue the same checks. No element
            // is rendered or measured here; only the name list is consulted.
            var uidProperty = fields.FirstOrDefault(p => p.Name.Equals("UidProperty"));
            Assert.That(uidProperty, Is.Not.Null, "UidProperty was not found");

            var visibilityProperty = fields.FirstOrDefault(p => p.Name.Equals("VisibilityProperty"));
            Assert.That(visibilityProperty, Is.Not.Null, "VisibilityProperty was not found");

            var clipToBoundsProperty = fields.FirstOrDefault(p => p.Name.Equals("ClipToBoundsProperty"));
            Assert.That(clipToBoundsProperty, Is.Not.Null, "ClipToBoundsProperty was not found");

            var clipProperty = fields.FirstOrDefault(p => p.Name.Equals("ClipProperty"));
            Assert.That(clipProperty, Is.Not.Null, "ClipProperty was not found");

            var snapsToDevicePixelsProperty = fields.FirstOrDefault(p => p.Name.Equals("SnapsToDevicePixelsProperty"));
            Assert.That(snapsToDevicePixelsProperty, Is.Not.Null, "SnapsToDevicePixelsProperty was not found");

            // The focus, enabled, hit-test and visibility names are each checked once. Listing a
            // name twice would only repeat a passing check and would not detect a duplicate field.
            var isFocusedProperty = fields.FirstOrDefault(p => p.Name.Equals("IsFocusedProperty"));
            Assert.That(isFocusedProperty, Is.Not.Null, "IsFocusedProperty was not found");

            var isEnabledProperty = fields.FirstOrDefault(p => p.Name.Equals("IsEnabledProperty"));
            Assert.That(isEnabledProperty, Is.Not.Null, "IsEnabledProperty was not found");

            var isHitTestVisibleProperty = fields.FirstOrDefault(p => p.Name.Equals("IsHitTestVisibleProperty"));
            Assert.That(isHitTestVisibleProperty, Is.Not.Null, "IsHitTestVisibleProperty was not found");

            var isVisibleProperty = fields.FirstOrDefault(p => p.Name.Equals("IsVisibleProperty"));
            Assert.That(isVisibleProperty, Is.Not.Null, "IsVisibleProperty was not found");

            var focusableProperty = fields.FirstOrDefault(p => p.Name.Equals("FocusableProperty"));
            Assert.That(focusableProperty, Is.Not.Null, "FocusableProperty was not found");

            // This is the last check. The method returns nothing and leaves no state behind, so
            // other tests in the partial class are unaffected by its result.
            var isManipulationEnabledProperty = fields.FirstOrDefault(p => p.Name.Equals("IsManipulationEnabledProperty"));
            Assert.That(isManipulationEnabledProperty, Is.Not.Null, "IsManipulationEnabledProperty was not found");
        }
    }
}
