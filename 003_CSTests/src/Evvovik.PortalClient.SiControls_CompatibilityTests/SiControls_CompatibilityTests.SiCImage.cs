/*
 * Guards the public surface of SiCImage by asserting that a fixed list of dependency-property
 * names is present on it. A single test method takes the type, hands it once to the
 * getDependencyProperties helper of the partial test class, and then searches the returned items
 * by their Name for each expected name in turn. Every check is the same pair of steps:
 * FirstOrDefault with an exact, case-sensitive string comparison, then an NUnit assertion that the
 * result is not null, with a message naming the missing entry. The checks share only the one
 * collection and don't rely on each other, but the first failure stops the method, so later names
 * go unchecked in that run.
 */
using System;
using System.Linq;

using NUnit.Framework;
using SiControls.CustomControls;

namespace Evvovik.PortalClient.SiControls_CompatibilityTests
{
    public partial class SiControls_CompatibilityTests
    {
        /// <summary>
        /// Passes only when every listed name is found. It checks presence alone, not the field's
        /// type, owner, default value or how many times a name occurs. Adding a name means adding
        /// another lookup-and-assert pair in the same shape, and removing one relaxes what the test
        /// requires of SiCImage.
        /// </summary>
        [Test]
        public void SiControls_CustomControls_SiCImage_CheckPublicProperties()
        {            
            // Using typeof makes a rename or removal of SiCImage a build error in this project
            // rather than a test failure, so the name-based checks below only have to catch
            // members that changed.
            var fiElementType = typeof(SiCImage);

            // The helper is called once and its result is reused by every lookup below, and each
            // FirstOrDefault scans it from the start. If it returned null, the first lookup would
            // throw ArgumentNullException from LINQ instead of failing an assertion. An item whose
            // Name is null would throw NullReferenceException inside the lambda.
            var _allElementDependencyProperties = this.getDependencyProperties(fiElementType);

            // Names must match exactly, including the Property suffix and letter case, because
            // string.Equals here is ordinal. If two items share a name, FirstOrDefault takes the
            // first and the test still passes, and if none match it yields null. For example, a
            // collection lacking "SourceProperty" leaves fiPropSource null, the assertion fails
            // with "SourceProperty was not found", and no later line runs.
            var fiPropSource = _allElementDependencyProperties.FirstOrDefault(p => p.Name.Equals("SourceProperty"));
            // Assert.That throws on failure, so this message is the whole report for that run.
            // Fixing one missing name may reveal the next one only on the following run.
            Assert.That(fiPropSource, Is.Not.Null, "SourceProperty was not found");

            var fiPropStretch = _allElementDependencyProperties.FirstOrDefault(p => p.Name.Equals("StretchProperty"));
            Assert.That(fiPropStretch, Is.Not.Null, "StretchProperty was not found");

            var fiPropStretchDirection = _allElementDependencyProperties.FirstOrDefault(p => p.Name.Equals("StretchDirectionProperty"));
            Assert.That(fiPropStretchDirection, Is.Not.Null, "StretchDirectionProperty was not found");

            // From here on the names are general element properties rather than image-specific
            // ones like Source and Stretch. The test requires them too, so narrowing what the
            // helper returns for this type would make these lines fail even while the Source and
            // Stretch checks above still pass.
            var fiPropStyle = _allElementDependencyProperties.FirstOrDefault(p => p.Name.Equals("StyleProperty"));
            Assert.That(fiPropStyle, Is.Not.Null, "StyleProperty was not found");
            var fiPropOverridesDefaultStyle = _allElementDependencyProperties.FirstOrDefault(p => p.Name.Equals("OverridesDefaultStyleProperty"));
            Assert.That(fiPropOverridesDefaultStyle, Is.Not.Null, "OverridesDefaultStyleProperty was not found");
            var fiPropUseLayoutRounding = _allElementDependencyProperties.FirstOrDefault(p => p.Name.Equals("UseLayoutRoundingProperty"));
            Assert.That(fiPropUseLayoutRounding, Is.Not.Null, "UseLayoutRoundingProperty was not found");

            var fiPropDataContext = _allElementDependencyProperties.FirstOrDefault(p => p.Name.Equals("DataContextProperty"));
            Assert.That(fiPropDataContext, Is.Not.Null, "DataContextProperty was not found");
            var fiPropBindingGroup = _allElementDependencyProperties.FirstOrDefault(p => p.Name.Equals("BindingGroupProperty"));
            Assert.That(fiPropBindingGroup, Is.Not.Null, "BindingGroupProperty was not found");
            var fiPropLanguage = _allElementDependencyProperties.FirstOrDefault(p => p.Name.Equals("LanguageProperty"));
            Assert.That(fiPropLanguage, Is.Not.Null, "LanguageProperty was not found");

            // Name, Tag and InputScope follow the same pattern. Each local is written once and
            // read only by the assertion beside it, so renaming or inlining one changes nothing
            // the test checks.
            var fiPropName = _allElementDependencyProperties.FirstOrDefault(p => p.Name.Equals("NameProperty"));
            Assert.That(fiPropName, Is.Not.Null, "NameProperty was not found");
            var fiPropTag = _allElementDependencyProperties.FirstOrDefault(p => p.Name.Equals("TagProperty"));
            Assert.That(fiPropTag, Is.Not.Null, "TagProperty was not found");
            var fiPropInputScope = _allElementDependencyProperties.FirstOrDefault(p => p.Name.Equals("InputScopeProperty"));
            Assert.That(fiPropInputScope, Is.Not.Null, "InputScopeProperty was not found");

            // Layout-related names are checked next: actual size, size limits, transforms, flow
            // direction, margin and alignment. Width and Height each have Min and Max partners,
            // and all six are looked up separately, so losing just one bound still fails the test.
            var fiPropActualWidth = _allElementDependencyProperties.FirstOrDefault(p => p.Name.Equals("ActualWidthProperty"));
            Assert.That(fiPropActualWidth, Is.Not.Null, "ActualWidthProperty was not found");
            var fiPropActualHeight = _allElementDependencyProperties.FirstOrDefault(p => p.Name.Equals("ActualHeightProperty"));
            Assert.That(fiPropActualHeight, Is.Not.Null, "ActualHeightProperty was not found");
            var fiPropLayoutTransform = _allElementDependencyProperties.FirstOrDefault(p => p.Name.Equals("LayoutTransformProperty"));
            Assert.That(fiPropLayoutTransform, Is.Not.Null, "LayoutTransformProperty was not found");
            var fiPropWidth = _allElementDependencyProperties.FirstOrDefault(p => p.Name.Equals("WidthProperty"));
            Assert.That(fiPropWidth, Is.Not.Null, "WidthProperty was not found");
            var fiPropMinWidth = _allElementDependencyProperties.FirstOrDefault(p => p.Name.Equals("MinWidthProperty"));
            Assert.That(fiPropMinWidth, Is.Not.Null, "MinWidthProperty was not found");
            var fiPropMaxWidth = _allElementDependencyProperties.FirstOrDefault(p => p.Name.Equals("MaxWidthProperty"));
            Assert.That(fiPropMaxWidth, Is.Not.Null, "MaxWidthProperty was not found");
            var fiPropHeight = _allElementDependencyProperties.FirstOrDefault(p => p.Name.Equals("HeightProperty"));
            Assert.That(fiPropHeight, Is.Not.Null, "HeightProperty was not found");
            var fiPropMinHeight = _allElementDependencyProperties.FirstOrDefault(p => p.Name.Equals("MinHeightProperty"));
            Assert.That(fiPropMinHeight, Is.Not.Null, "MinHeightProperty was not found");
            var fiPropMaxHeight = _allElementDependencyProperties.FirstOrDefault(p => p.Name.Equals("MaxHeightProperty"));
            Assert.That(fiPropMaxHeight, Is.Not.Null, "MaxHeightProperty was not found");
            var fiPropFlowDirection = _allElementDependencyProperties.FirstOrDefault(p => p.Name.Equals("FlowDirectionProperty"));
            Assert.That(fiPropFlowDirection, Is.Not.Null, "FlowDirectionProperty was not found");
            var fiPropMargin = _allElementDependencyProperties.FirstOrDefault(p => p.Name.Equals("MarginProperty"));
            Assert.That(fiPropMargin, Is.Not.Null, "MarginProperty was not found");
            var fiPropHorizontalAlignment = _allElementDependencyProperties.FirstOrDefault(p => p.Name.Equals("HorizontalAlignmentProperty"));
            Assert.That(fiPropHorizontalAlignment, Is.Not.Null, "HorizontalAlignmentProperty was not found");
            var fiPropVerticalAlignment = _allElementDependencyProperties.FirstOrDefault(p => p.Name.Equals("VerticalAlignmentProperty"));
            Assert.That(fiPropVerticalAlignment, Is.Not.Null, "VerticalAlignmentProperty was not found");

            var fiPropFocusVisualStyle = _allElementDependencyProperties.FirstOrDefault(p => p.Name.Equals("FocusVisualStyleProperty"));
            Assert.That(fiPropFocusVisualStyle, Is.Not.Null, "FocusVisualStyleProperty was not found");
            var fiPropCursor = _allElementDependencyProperties.FirstOrDefault(p => p.Name.Equals("CursorProperty"));
            Assert.That(fiPropCursor, Is.Not.Null, "CursorProperty was not found");
            var fiPropForceCursor = _allElementDependencyProperties.FirstOrDefault(p => p.Name.Equals("ForceCursorProperty"));
            Assert.That(fiPropForceCursor, Is.Not.Null, "ForceCursorProperty was not found");
            var fiPropToolTip = _allElementDependencyProperties.FirstOrDefault(p => p.Name.Equals("ToolTipProperty"));
            Assert.That(fiPropToolTip, Is.Not.Null, "ToolTipProperty was not found");
            // The local's name differs from the string it searches for. Only the string passed to
            // Equals and the message decide what is checked, so "ContextMenuProperty" is the
            // required name here.
            var fiPropContextMenuToolTip = _allElementDependencyProperties.FirstOrDefault(p => p.Name.Equals("ContextMenuProperty"));
            Assert.That(fiPropContextMenuToolTip, Is.Not.Null, "ContextMenuProperty was not found");
            // The input-state names come in families (directly over and over, captured and capture
            // within) for mouse, stylus, keyboard and touch, and every member is listed on its
            // own. The touch names use "CapturedWithin" while mouse and stylus use
            // "CaptureWithin", and the test requires each spelling exactly as written.
            var fiPropIsMouseDirectlyOver = _allElementDependencyProperties.FirstOrDefault(p => p.Name.Equals("IsMouseDirectlyOverProperty"));
            Assert.That(fiPropIsMouseDirectlyOver, Is.Not.Null, "IsMouseDirectlyOverProperty was not found");
            var fiPropIsMouseOver = _allElementDependencyProperties.FirstOrDefault(p => p.Name.Equals("IsMouseOverProperty"));
            Assert.That(fiPropIsMouseOver, Is.Not.Null, "IsMouseOverProperty was not found");
            var fiPropIsStylusOver = _allElementDependencyProperties.FirstOrDefault(p => p.Name.Equals("IsStylusOverProperty"));
            Assert.That(fiPropIsStylusOver, Is.Not.Null, "IsStylusOverProperty was not found");
            // Here too the local name has a suffix the searched string does not have, and the
            // check is for "IsKeyboardFocusWithinProperty".
            var fiPropIsKeyboardFocusWithinTransform = _allElementDependencyProperties.FirstOrDefault(p => p.Name.Equals("IsKeyboardFocusWithinProperty"));
            Assert.That(fiPropIsKeyboardFocusWithinTransform, Is.Not.Null, "IsKeyboardFocusWithinProperty was not found");
            var fiPropIsMouseCaptured = _allElementDependencyProperties.FirstOrDefault(p => p.Name.Equals("IsMouseCapturedProperty"));
            Assert.That(fiPropIsMouseCaptured, Is.Not.Null, "IsMouseCapturedProperty was not found");
            var fiPropIsMouseCaptureWithin = _allElementDependencyProperties.FirstOrDefault(p => p.Name.Equals("IsMouseCaptureWithinProperty"));
            Assert.That(fiPropIsMouseCaptureWithin, Is.Not.Null, "IsMouseCaptureWithinProperty was not found");
            var fiPropIsStylusDirectlyOver = _allElementDependencyProperties.FirstOrDefault(p => p.Name.Equals("IsStylusDirectlyOverProperty"));
            Assert.That(fiPropIsStylusDirectlyOver, Is.Not.Null, "IsStylusDirectlyOverProperty was not found");
            var fiPropIsStylusCaptured = _allElementDependencyProperties.FirstOrDefault(p => p.Name.Equals("IsStylusCapturedProperty"));
            Assert.That(fiPropIsStylusCaptured, Is.Not.Null, "IsStylusCapturedProperty was not found");
            var fiPropIsStylusCaptureWithin = _allElementDependencyProperties.FirstOrDefault(p => p.Name.Equals("IsStylusCaptureWithinProperty"));
            Assert.That(fiPropIsStylusCaptureWithin, Is.Not.Null, "IsStylusCaptureWithinProperty was not found");
            var fiPropIsKeyboardFocused = _allElementDependencyProperties.FirstOrDefault(p => p.Name.Equals("IsKeyboardFocusedProperty"));
            Assert.That(fiPropIsKeyboardFocused, Is.Not.Null, "IsKeyboardFocusedProperty was not found");
            var fiPropAreAnyTouchesDirectlyOver = _allElementDependencyProperties.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesDirectlyOverProperty"));
            Assert.That(fiPropAreAnyTouchesDirectlyOver, Is.Not.Null, "AreAnyTouchesDirectlyOverProperty was not found");
            var fiPropAreAnyTouchesOver = _allElementDependencyProperties.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesOverProperty"));
            Assert.That(fiPropAreAnyTouchesOver, Is.Not.Null, "AreAnyTouchesOverProperty was not found");
            var fiPropAreAnyTouchesCaptured = _allElementDependencyProperties.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesCapturedProperty"));
            Assert.That(fiPropAreAnyTouchesCaptured, Is.Not.Null, "AreAnyTouchesCapturedProperty was not found");
            var fiPropAreAnyTouchesCapturedWithin = _allElementDependencyProperties.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesCapturedWithinProperty"));
            Assert.That(fiPropAreAnyTouchesCapturedWithin, Is.Not.Null, "AreAnyTouchesCapturedWithinProperty was not found");
            var fiPropAllowDrop = _allElementDependencyProperties.FirstOrDefault(p => p.Name.Equals("AllowDropProperty"));
            Assert.That(fiPropAllowDrop, Is.Not.Null, "AllowDropProperty was not found");

            // Rendering names follow: transform and its origin, opacity and its mask, and
            // BitmapEffect, Effect and BitmapEffectInput. All three effect-related names must be
            // present for the test to pass.
            var fiPropRenderTransform = _allElementDependencyProperties.FirstOrDefault(p => p.Name.Equals("RenderTransformProperty"));
            Assert.That(fiPropRenderTransform, Is.Not.Null, "RenderTransformProperty was not found");
            var fiPropRenderTransformOrigin = _allElementDependencyProperties.FirstOrDefault(p => p.Name.Equals("RenderTransformOriginProperty"));
            Assert.That(fiPropRenderTransformOrigin, Is.Not.Null, "RenderTransformOriginProperty was not found");
            var fiPropOpacity = _allElementDependencyProperties.FirstOrDefault(p => p.Name.Equals("OpacityProperty"));
            Assert.That(fiPropOpacity, Is.Not.Null, "OpacityProperty was not found");
            var fiPropOpacityMask = _allElementDependencyProperties.FirstOrDefault(p => p.Name.Equals("OpacityMaskProperty"));
            Assert.That(fiPropOpacityMask, Is.Not.Null, "OpacityMaskProperty was not found");
            var fiPropBitmapEffect = _allElementDependencyProperties.FirstOrDefault(p => p.Name.Equals("BitmapEffectProperty"));
            Assert.That(fiPropBitmapEffect, Is.Not.Null, "BitmapEffectProperty was not found");
            var fiPropEffect = _allElementDependencyProperties.FirstOrDefault(p => p.Name.Equals("EffectProperty"));
            Assert.That(fiPropEffect, Is.Not.Null, "EffectProperty was not found");
            var fiPropBitmapEffectInput = _allElementDependencyProperties.FirstOrDefault(p => p.Name.Equals("BitmapEffectInputProperty"));
            Assert.That(fiPropBitmapEffectInput, Is.Not.Null, "BitmapEffectInputProperty was not found");

            var fiPropCacheMode = _allElementDependencyProperties.FirstOrDefault(p => p.Name.Equals("CacheModeProperty"));
            Assert.That(fiPropCacheMode, Is.Not.Null, "CacheModeProperty was not found");

            var fiPropUid = _allElementDependencyProperties.FirstOrDefault(p => p.Name.Equals("UidProperty"));
            Assert.That(fiPropUid, Is.Not.Null, "UidProperty was not found");

            // Visibility here and IsVisible further down are separate requirements. Because
            // matching is by whole name, finding one never satisfies the other.
            var fiPropVisibility = _allElementDependencyProperties.FirstOrDefault(p => p.Name.Equals("VisibilityProperty"));
            Assert.That(fiPropVisibility, Is.Not.Null, "VisibilityProperty was not found");
            var fiPropClipToBounds = _allElementDependencyProperties.FirstOrDefault(p => p.Name.Equals("ClipToBoundsProperty"));
            Assert.That(fiPropClipToBounds, Is.Not.Null, "ClipToBoundsProperty was not found");
            var fiPropClip = _allElementDependencyProperties.FirstOrDefault(p => p.Name.Equals("ClipProperty"));
            Assert.That(fiPropClip, Is.Not.Null, "ClipProperty was not found");
            var fiPropSnapsToDevicePixels = _allElementDependencyProperties.FirstOrDefault(p => p.Name.Equals("SnapsToDevicePixelsProperty"));
            Assert.That(fiPropSnapsToDevicePixels, Is.Not.Null, "SnapsToDevicePixelsProperty was not found");
            var fiPropIsFocused = _allElementDependencyProperties.FirstOrDefault(p => p.Name.Equals("IsFocusedProperty"));
            Assert.That(fiPropIsFocused, Is.Not.Null, "IsFocusedProperty was not found");

            // IsEnabled, IsHitTestVisible, IsVisible and Focusable are each set apart by blank
            // lines but are checked exactly like the grouped names. The spacing has no effect on
            // order or outcome.
            var fiPropIsEnabled = _allElementDependencyProperties.FirstOrDefault(p => p.Name.Equals("IsEnabledProperty"));
            Assert.That(fiPropIsEnabled, Is.Not.Null, "IsEnabledProperty was not found");

            var fiPropIsHitTestVisible = _allElementDependencyProperties.FirstOrDefault(p => p.Name.Equals("IsHitTestVisibleProperty"));
            Assert.That(fiPropIsHitTestVisible, Is.Not.Null, "IsHitTestVisibleProperty was not found");

            var fiPropIsVisible = _allElementDependencyProperties.FirstOrDefault(p => p.Name.Equals("IsVisibleProperty"));
            Assert.That(fiPropIsVisible, Is.Not.Null, "IsVisibleProperty was not found");

            var fiPropFocusable = _allElementDependencyProperties.FirstOrDefault(p => p.Name.Equals("FocusableProperty"));
            Assert.That(fiPropFocusable, Is.Not.Null, "FocusableProperty was not found");

            // This is the last check. The method asserts nothing about the collection as a whole,
            // so extra names beyond this list never affect the result.
            var fiPropIsManipulationEnabledProperty = _allElementDependencyProperties.FirstOrDefault(p => p.Name.Equals("IsManipulationEnabledProperty"));
            Assert.That(fiPropIsManipulationEnabledProperty, Is.Not.Null, "IsManipulationEnabledProperty was not found");
        }
    }
}
