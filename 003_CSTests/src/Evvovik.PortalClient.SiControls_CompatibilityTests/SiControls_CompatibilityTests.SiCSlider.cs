/*
 * Asserts that a fixed list of dependency-property names can be found for SiCSlider. The test
 * passes typeof(SiCSlider) to getDependencyProperties and keeps the collection it returns. For
 * each expected literal, it takes the first element of that collection whose Name equals the
 * literal, then asserts that one was found. The lookups share only that collection and do not
 * depend on each other, but their order decides which missing name is reported first. Only
 * presence is checked: property types, owners, metadata and default values are never compared, so
 * any of those can change without this test noticing.
 */
using System;
using System.Linq;
using System.Windows;
using NUnit.Framework;
using SiControls.CustomControls;

namespace Evvovik.PortalClient.SiControls_CompatibilityTests
{
    [TestFixture]
    public partial class SiControls_CompatibilityTests
    {
    #region "SiControls.CustomControls.SiCSlider"

        /// <summary>
        /// NUnit runs this method as a single test case. Outside Assert.Multiple, which is not used
        /// here, a failed Assert.That throws and ends the method at once. So one run reports at
        /// most one missing name, the first in the order below. A second missing name only shows up
        /// in a later run, once every name before it is found.
        /// </summary>
        [Test]
        public void SiControls_CustomControls_SiCSlider_CheckPublicProperties()
        {
            // Only the Type object is used, and no SiCSlider instance is created in this method.
            // Every later step works from whatever getDependencyProperties produces for this type.
            var type = typeof (SiCSlider);
            // Each element needs a Name the lookups can compare; nothing else about the elements
            // is read. If the helper returns null, the first FirstOrDefault throws
            // ArgumentNullException, and NUnit reports that as an error rather than a failed
            // assertion. The collection is searched once per expected name. If it is a deferred
            // query rather than a materialized list, each lookup runs the query again.
            var dependencyProperties = getDependencyProperties(type);

            // Each lookup scans from the start and stops at the first element whose Name equals
            // the literal. For string names, Equals is ordinal and case-sensitive, so
            // "unitProperty" or a trailing space would not match. If nothing matches,
            // FirstOrDefault returns null. An element whose Name is null would throw
            // NullReferenceException here instead. Duplicate names are never detected, because
            // only the first hit is kept.
            var unitProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("UnitProperty"));
            // The failure message embeds the literal searched for, so a missing member is named
            // directly in the test output. The local variable serves only this assert and is not
            // used afterwards. The same two-step pattern repeats unchanged for every name that
            // follows.
            Assert.That(unitProperty, Is.Not.Null, "UnitProperty was not found");

            var minimumTextProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("MinimumTextProperty"));
            Assert.That(minimumTextProperty, Is.Not.Null, "MinimumTextProperty was not found");

            var maximumTextProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("MaximumTextProperty"));
            Assert.That(maximumTextProperty, Is.Not.Null, "MaximumTextProperty was not found");

            var hasDefaultProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("HasDefaultProperty"));
            Assert.That(hasDefaultProperty, Is.Not.Null, "HasDefaultProperty was not found");

            var defaultValueProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("DefaultValueProperty"));
            Assert.That(defaultValueProperty, Is.Not.Null, "DefaultValueProperty was not found");

            // Worked case: suppose PrecisionProperty is absent while the five names before it
            // exist. The five lookups before it succeed, and FirstOrDefault returns null at the
            // sixth. The assert then throws with "PrecisionProperty was not found". No name from
            // CurrentSliderStateProperty onward is checked in that run.
            var precisionProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("PrecisionProperty"));
            Assert.That(precisionProperty, Is.Not.Null, "PrecisionProperty was not found");

            var currentSliderStateProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("CurrentSliderStateProperty"));
            Assert.That(currentSliderStateProperty, Is.Not.Null, "CurrentSliderStateProperty was not found");

            // ComputedLeftOpacityProperty and ComputedRightOpacityProperty are matched by name
            // alone. The test cannot tell a read-only registration from a settable one, and both
            // pass equally.
            var computedLeftOpacityProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ComputedLeftOpacityProperty"));
            Assert.That(computedLeftOpacityProperty, Is.Not.Null, "ComputedLeftOpacityProperty was not found");

            var computedRightOpacityProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ComputedRightOpacityProperty"));
            Assert.That(computedRightOpacityProperty, Is.Not.Null, "ComputedRightOpacityProperty was not found");

            // Any member the collection reports under this exact name satisfies the check. Its
            // type and the value it carries are never examined.
            var setFocusSwitchProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("SetFocusSwitchProperty"));
            Assert.That(setFocusSwitchProperty, Is.Not.Null, "SetFocusSwitchProperty was not found");

            // ShowMinimumProperty and ShowMaximumProperty are separate literals from
            // MinimumProperty and MaximumProperty further down. Matching is on the whole name, so
            // neither pair can stand in for the other.
            var showMinimumProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ShowMinimumProperty"));
            Assert.That(showMinimumProperty, Is.Not.Null, "ShowMinimumProperty was not found");

            var showMaximumProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ShowMaximumProperty"));
            Assert.That(showMaximumProperty, Is.Not.Null, "ShowMaximumProperty was not found");

            // DrawStartEndTickProperty and DrawOnlyTextTicksProperty are independent lookups.
            // Finding one proves nothing about the other, so each name has its own assert.
            var drawStartEndTickProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("DrawStartEndTickProperty"));
            Assert.That(drawStartEndTickProperty, Is.Not.Null, "DrawStartEndTickProperty was not found");

            var drawOnlyTextTicksProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("DrawOnlyTextTicksProperty"));
            Assert.That(drawOnlyTextTicksProperty, Is.Not.Null, "DrawOnlyTextTicksProperty was not found");

            var showTickTextProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ShowTickTextProperty"));
            Assert.That(showTickTextProperty, Is.Not.Null, "ShowTickTextProperty was not found");

            // The types registered under TickTextFormatProperty and TickTextConverterProperty are
            // not compared. A change in a property's value type would still pass, as long as the
            // name stays the same.
            var tickTextFormatProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("TickTextFormatProperty"));
            Assert.That(tickTextFormatProperty, Is.Not.Null, "TickTextFormatProperty was not found");

            var tickTextConverterProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("TickTextConverterProperty"));
            Assert.That(tickTextConverterProperty, Is.Not.Null, "TickTextConverterProperty was not found");

            // TextTicksProperty and the later TicksProperty differ only by a prefix. Whole-name
            // comparison keeps them distinct, so removing either one fails its own assert.
            var textTicksProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("TextTicksProperty"));
            Assert.That(textTicksProperty, Is.Not.Null, "TextTicksProperty was not found");

            var isTouchCapableProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsTouchCapableProperty"));
            Assert.That(isTouchCapableProperty, Is.Not.Null, "IsTouchCapableProperty was not found");

            // The names from OrientationProperty through IsMoveToPointEnabledProperty match the
            // dependency properties defined by WPF's Slider. If SiCSlider gets them from a base
            // type rather than declaring them itself, these asserts depend on
            // getDependencyProperties including inherited members.
            var orientationProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("OrientationProperty"));
            Assert.That(orientationProperty, Is.Not.Null, "OrientationProperty was not found");

            var isDirectionReversedProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsDirectionReversedProperty"));
            Assert.That(isDirectionReversedProperty, Is.Not.Null, "IsDirectionReversedProperty was not found");

            var delayProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("DelayProperty"));
            Assert.That(delayProperty, Is.Not.Null, "DelayProperty was not found");

            var intervalProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IntervalProperty"));
            Assert.That(intervalProperty, Is.Not.Null, "IntervalProperty was not found");

            var autoToolTipPlacementProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("AutoToolTipPlacementProperty"));
            Assert.That(autoToolTipPlacementProperty, Is.Not.Null, "AutoToolTipPlacementProperty was not found");

            var autoToolTipPrecisionProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("AutoToolTipPrecisionProperty"));
            Assert.That(autoToolTipPrecisionProperty, Is.Not.Null, "AutoToolTipPrecisionProperty was not found");

            var isSnapToTickEnabledProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsSnapToTickEnabledProperty"));
            Assert.That(isSnapToTickEnabledProperty, Is.Not.Null, "IsSnapToTickEnabledProperty was not found");

            // TickPlacementProperty, TickFrequencyProperty and TicksProperty are checked in
            // sequence. If TickPlacementProperty is missing, the other two go unverified in that
            // run.
            var tickPlacementProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("TickPlacementProperty"));
            Assert.That(tickPlacementProperty, Is.Not.Null, "TickPlacementProperty was not found");

            var tickFrequencyProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("TickFrequencyProperty"));
            Assert.That(tickFrequencyProperty, Is.Not.Null, "TickFrequencyProperty was not found");

            var ticksProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("TicksProperty"));
            Assert.That(ticksProperty, Is.Not.Null, "TicksProperty was not found");

            var isSelectionRangeEnabledProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsSelectionRangeEnabledProperty"));
            Assert.That(isSelectionRangeEnabledProperty, Is.Not.Null, "IsSelectionRangeEnabledProperty was not found");

            // SelectionStartProperty and SelectionEndProperty are looked up on their own, after
            // IsSelectionRangeEnabledProperty. No relation between the three, such as start not
            // exceeding end, is tested.
            var selectionStartProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("SelectionStartProperty"));
            Assert.That(selectionStartProperty, Is.Not.Null, "SelectionStartProperty was not found");

            var selectionEndProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("SelectionEndProperty"));
            Assert.That(selectionEndProperty, Is.Not.Null, "SelectionEndProperty was not found");

            var isMoveToPointEnabledProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsMoveToPointEnabledProperty"));
            Assert.That(isMoveToPointEnabledProperty, Is.Not.Null, "IsMoveToPointEnabledProperty was not found");

            // MinimumProperty through SmallChangeProperty are names defined by WPF's RangeBase.
            // MinimumProperty must not be confused with MinimumTextProperty checked earlier: the
            // literals differ, so each needs its own member.
            var minimumProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("MinimumProperty"));
            Assert.That(minimumProperty, Is.Not.Null, "MinimumProperty was not found");

            var maximumProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("MaximumProperty"));
            Assert.That(maximumProperty, Is.Not.Null, "MaximumProperty was not found");

            var valueProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ValueProperty"));
            Assert.That(valueProperty, Is.Not.Null, "ValueProperty was not found");

            var largeChangeProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("LargeChangeProperty"));
            Assert.That(largeChangeProperty, Is.Not.Null, "LargeChangeProperty was not found");

            var smallChangeProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("SmallChangeProperty"));
            Assert.That(smallChangeProperty, Is.Not.Null, "SmallChangeProperty was not found");

            // BorderBrushProperty through TemplateProperty are names defined by WPF's Control. The
            // test treats them exactly like the slider-specific names: none of the groups is
            // optional, and a miss here fails the whole test in the same way.
            var borderBrushProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("BorderBrushProperty"));
            Assert.That(borderBrushProperty, Is.Not.Null, "BorderBrushProperty was not found");

            var borderThicknessProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("BorderThicknessProperty"));
            Assert.That(borderThicknessProperty, Is.Not.Null, "BorderThicknessProperty was not found");

            var backgroundProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("BackgroundProperty"));
            Assert.That(backgroundProperty, Is.Not.Null, "BackgroundProperty was not found");

            var foregroundProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ForegroundProperty"));
            Assert.That(foregroundProperty, Is.Not.Null, "ForegroundProperty was not found");

            var fontFamilyProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("FontFamilyProperty"));
            Assert.That(fontFamilyProperty, Is.Not.Null, "FontFamilyProperty was not found");

            // FontFamilyProperty through FontWeightProperty form a run of five lookups. As
            // elsewhere, a miss early in the run hides the state of the names after it.
            var fontSizeProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("FontSizeProperty"));
            Assert.That(fontSizeProperty, Is.Not.Null, "FontSizeProperty was not found");

            var fontStretchProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("FontStretchProperty"));
            Assert.That(fontStretchProperty, Is.Not.Null, "FontStretchProperty was not found");

            var fontStyleProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("FontStyleProperty"));
            Assert.That(fontStyleProperty, Is.Not.Null, "FontStyleProperty was not found");

            var fontWeightProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("FontWeightProperty"));
            Assert.That(fontWeightProperty, Is.Not.Null, "FontWeightProperty was not found");

            var horizontalContentAlignmentProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("HorizontalContentAlignmentProperty"));
            Assert.That(horizontalContentAlignmentProperty, Is.Not.Null, "HorizontalContentAlignmentProperty was not found");

            var verticalContentAlignmentProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("VerticalContentAlignmentProperty"));
            Assert.That(verticalContentAlignmentProperty, Is.Not.Null, "VerticalContentAlignmentProperty was not found");

            var tabIndexProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("TabIndexProperty"));
            Assert.That(tabIndexProperty, Is.Not.Null, "TabIndexProperty was not found");

            var isTabStopProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsTabStopProperty"));
            Assert.That(isTabStopProperty, Is.Not.Null, "IsTabStopProperty was not found");

            var paddingProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("PaddingProperty"));
            Assert.That(paddingProperty, Is.Not.Null, "PaddingProperty was not found");

            // TemplateProperty is only found by name. Whether a template is actually assigned, or
            // what it contains, is not part of this check.
            var templateProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("TemplateProperty"));
            Assert.That(templateProperty, Is.Not.Null, "TemplateProperty was not found");

            // StyleProperty through ContextMenuProperty are names defined by WPF's
            // FrameworkElement. Finding them depends on the collection reaching members declared
            // that far up the type hierarchy.
            var styleProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("StyleProperty"));
            Assert.That(styleProperty, Is.Not.Null, "StyleProperty was not found");

            var overridesDefaultStyleProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("OverridesDefaultStyleProperty"));
            Assert.That(overridesDefaultStyleProperty, Is.Not.Null, "OverridesDefaultStyleProperty was not found");

            var useLayoutRoundingProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("UseLayoutRoundingProperty"));
            Assert.That(useLayoutRoundingProperty, Is.Not.Null, "UseLayoutRoundingProperty was not found");

            // DataContextProperty and BindingGroupProperty are matched by name alone. No binding
            // is created or evaluated in this test.
            var dataContextProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("DataContextProperty"));
            Assert.That(dataContextProperty, Is.Not.Null, "DataContextProperty was not found");

            var bindingGroupProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("BindingGroupProperty"));
            Assert.That(bindingGroupProperty, Is.Not.Null, "BindingGroupProperty was not found");

            var languageProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("LanguageProperty"));
            Assert.That(languageProperty, Is.Not.Null, "LanguageProperty was not found");

            // NameProperty is compared with the same whole-name Equals as the others. The
            // substring "Name" inside other literals, such as in DataContextProperty or
            // FontFamilyProperty, has no effect on this lookup.
            var nameProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("NameProperty"));
            Assert.That(nameProperty, Is.Not.Null, "NameProperty was not found");

            var tagProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("TagProperty"));
            Assert.That(tagProperty, Is.Not.Null, "TagProperty was not found");

            var inputScopeProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("InputScopeProperty"));
            Assert.That(inputScopeProperty, Is.Not.Null, "InputScopeProperty was not found");

            // ActualWidthProperty and ActualHeightProperty are read-only dependency properties in
            // WPF. The name lookup accepts them just like settable ones, since nothing here writes
            // a value.
            var actualWidthProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ActualWidthProperty"));
            Assert.That(actualWidthProperty, Is.Not.Null, "ActualWidthProperty was not found");

            var actualHeightProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ActualHeightProperty"));
            Assert.That(actualHeightProperty, Is.Not.Null, "ActualHeightProperty was not found");

            var layoutTransformProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("LayoutTransformProperty"));
            Assert.That(layoutTransformProperty, Is.Not.Null, "LayoutTransformProperty was not found");

            // WidthProperty and ActualWidthProperty are different literals. A collection that
            // contains only one of them passes that one's assert and fails the other's.
            var widthProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("WidthProperty"));
            Assert.That(widthProperty, Is.Not.Null, "WidthProperty was not found");

            var minWidthProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("MinWidthProperty"));
            Assert.That(minWidthProperty, Is.Not.Null, "MinWidthProperty was not found");

            var maxWidthProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("MaxWidthProperty"));
            Assert.That(maxWidthProperty, Is.Not.Null, "MaxWidthProperty was not found");

            var heightProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("HeightProperty"));
            Assert.That(heightProperty, Is.Not.Null, "HeightProperty was not found");

            var minHeightProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("MinHeightProperty"));
            Assert.That(minHeightProperty, Is.Not.Null, "MinHeightProperty was not found");

            var maxHeightProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("MaxHeightProperty"));
            Assert.That(maxHeightProperty, Is.Not.Null, "MaxHeightProperty was not found");

            var flowDirectionProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("FlowDirectionProperty"));
            Assert.That(flowDirectionProperty, Is.Not.Null, "FlowDirectionProperty was not found");

            var marginProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("MarginProperty"));
            Assert.That(marginProperty, Is.Not.Null, "MarginProperty was not found");

            var horizontalAlignmentProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("HorizontalAlignmentProperty"));
            Assert.That(horizontalAlignmentProperty, Is.Not.Null, "HorizontalAlignmentProperty was not found");

            var verticalAlignmentProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("VerticalAlignmentProperty"));
            Assert.That(verticalAlignmentProperty, Is.Not.Null, "VerticalAlignmentProperty was not found");

            var focusVisualStyleProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("FocusVisualStyleProperty"));
            Assert.That(focusVisualStyleProperty, Is.Not.Null, "FocusVisualStyleProperty was not found");

            var cursorProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("CursorProperty"));
            Assert.That(cursorProperty, Is.Not.Null, "CursorProperty was not found");

            var forceCursorProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ForceCursorProperty"));
            Assert.That(forceCursorProperty, Is.Not.Null, "ForceCursorProperty was not found");

            var toolTipProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ToolTipProperty"));
            Assert.That(toolTipProperty, Is.Not.Null, "ToolTipProperty was not found");

            var contextMenuProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ContextMenuProperty"));
            Assert.That(contextMenuProperty, Is.Not.Null, "ContextMenuProperty was not found");

            // IsMouseDirectlyOverProperty through AreAnyTouchesCapturedWithinProperty are
            // input-state names that WPF's UIElement defines as read-only. The test needs no input
            // device or captured pointer, because it never reads their values.
            var isMouseDirectlyOverProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsMouseDirectlyOverProperty"));
            Assert.That(isMouseDirectlyOverProperty, Is.Not.Null, "IsMouseDirectlyOverProperty was not found");

            var isMouseOverProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsMouseOverProperty"));
            Assert.That(isMouseOverProperty, Is.Not.Null, "IsMouseOverProperty was not found");

            var isStylusOverProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsStylusOverProperty"));
            Assert.That(isStylusOverProperty, Is.Not.Null, "IsStylusOverProperty was not found");

            var isKeyboardFocusWithinProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsKeyboardFocusWithinProperty"));
            Assert.That(isKeyboardFocusWithinProperty, Is.Not.Null, "IsKeyboardFocusWithinProperty was not found");

            var isMouseCapturedProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsMouseCapturedProperty"));
            Assert.That(isMouseCapturedProperty, Is.Not.Null, "IsMouseCapturedProperty was not found");

            var isMouseCaptureWithinProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsMouseCaptureWithinProperty"));
            Assert.That(isMouseCaptureWithinProperty, Is.Not.Null, "IsMouseCaptureWithinProperty was not found");

            var isStylusDirectlyOverProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsStylusDirectlyOverProperty"));
            Assert.That(isStylusDirectlyOverProperty, Is.Not.Null, "IsStylusDirectlyOverProperty was not found");

            var isStylusCapturedProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsStylusCapturedProperty"));
            Assert.That(isStylusCapturedProperty, Is.Not.Null, "IsStylusCapturedProperty was not found");

            var isStylusCaptureWithinProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsStylusCaptureWithinProperty"));
            Assert.That(isStylusCaptureWithinProperty, Is.Not.Null, "IsStylusCaptureWithinProperty was not found");

            // IsKeyboardFocusedProperty here and IsFocusedProperty further down are separate
            // literals. Each must be present on its own.
            var isKeyboardFocusedProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsKeyboardFocusedProperty"));
            Assert.That(isKeyboardFocusedProperty, Is.Not.Null, "IsKeyboardFocusedProperty was not found");

            var areAnyTouchesDirectlyOverProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesDirectlyOverProperty"));
            Assert.That(areAnyTouchesDirectlyOverProperty, Is.Not.Null, "AreAnyTouchesDirectlyOverProperty was not found");

            var areAnyTouchesOverProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesOverProperty"));
            Assert.That(areAnyTouchesOverProperty, Is.Not.Null, "AreAnyTouchesOverProperty was not found");

            var areAnyTouchesCapturedProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesCapturedProperty"));
            Assert.That(areAnyTouchesCapturedProperty, Is.Not.Null, "AreAnyTouchesCapturedProperty was not found");

            var areAnyTouchesCapturedWithinProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesCapturedWithinProperty"));
            Assert.That(areAnyTouchesCapturedWithinProperty, Is.Not.Null, "AreAnyTouchesCapturedWithinProperty was not found");

            // AllowDropProperty through IsManipulationEnabledProperty are names defined by WPF's
            // UIElement. This is the deepest part of the framework hierarchy the list reaches, so
            // these lookups need the collection to include members from that level.
            var allowDropProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("AllowDropProperty"));
            Assert.That(allowDropProperty, Is.Not.Null, "AllowDropProperty was not found");

            var renderTransformProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("RenderTransformProperty"));
            Assert.That(renderTransformProperty, Is.Not.Null, "RenderTransformProperty was not found");

            var renderTransformOriginProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("RenderTransformOriginProperty"));
            Assert.That(renderTransformOriginProperty, Is.Not.Null, "RenderTransformOriginProperty was not found");

            // OpacityProperty does not match ComputedLeftOpacityProperty or
            // ComputedRightOpacityProperty. Ordinal whole-string comparison never accepts a name
            // that merely contains the literal.
            var opacityProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("OpacityProperty"));
            Assert.That(opacityProperty, Is.Not.Null, "OpacityProperty was not found");

            var opacityMaskProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("OpacityMaskProperty"));
            Assert.That(opacityMaskProperty, Is.Not.Null, "OpacityMaskProperty was not found");

            var bitmapEffectProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("BitmapEffectProperty"));
            Assert.That(bitmapEffectProperty, Is.Not.Null, "BitmapEffectProperty was not found");

            var effectProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("EffectProperty"));
            Assert.That(effectProperty, Is.Not.Null, "EffectProperty was not found");

            var bitmapEffectInputProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("BitmapEffectInputProperty"));
            Assert.That(bitmapEffectInputProperty, Is.Not.Null, "BitmapEffectInputProperty was not found");

            var cacheModeProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("CacheModeProperty"));
            Assert.That(cacheModeProperty, Is.Not.Null, "CacheModeProperty was not found");

            // UidProperty is looked up the same way as the rest. Only its presence in the
            // collection is asserted.
            var uidProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("UidProperty"));
            Assert.That(uidProperty, Is.Not.Null, "UidProperty was not found");

            var visibilityProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("VisibilityProperty"));
            Assert.That(visibilityProperty, Is.Not.Null, "VisibilityProperty was not found");

            var clipToBoundsProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ClipToBoundsProperty"));
            Assert.That(clipToBoundsProperty, Is.Not.Null, "ClipToBoundsProperty was not found");

            var clipProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ClipProperty"));
            Assert.That(clipProperty, Is.Not.Null, "ClipProperty was not found");

            var snapsToDevicePixelsProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("SnapsToDevicePixelsProperty"));
            Assert.That(snapsToDevicePixelsProperty, Is.Not.Null, "SnapsToDevicePixelsProperty was not found");

            var isFocusedProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsFocusedProperty"));
            Assert.That(isFocusedProperty, Is.Not.Null, "IsFocusedProperty was not found");

            var isEnabledProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsEnabledProperty"));
            Assert.That(isEnabledProperty, Is.Not.Null, "IsEnabledProperty was not found");

            var isHitTestVisibleProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsHitTestVisibleProperty"));
            Assert.That(isHitTestVisibleProperty, Is.Not.Null, "IsHitTestVisibleProperty was not found");

            // IsVisibleProperty and VisibilityProperty are distinct names, and each is asserted
            // separately. Neither lookup checks whether the control is actually visible.
            var isVisibleProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsVisibleProperty"));
            Assert.That(isVisibleProperty, Is.Not.Null, "IsVisibleProperty was not found");

            var focusableProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("FocusableProperty"));
            Assert.That(focusableProperty, Is.Not.Null, "FocusableProperty was not found");

            // This is the last lookup. When it passes, the method returns normally and NUnit
            // records a success. Nothing asserts the collection's size or what else it contains,
            // so extra members never cause a failure.
            var isManipulationEnabledProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsManipulationEnabledProperty"));
            Assert.That(isManipulationEnabledProperty, Is.Not.Null, "IsManipulationEnabledProperty was not found");
        }
    }
#endregion
}
