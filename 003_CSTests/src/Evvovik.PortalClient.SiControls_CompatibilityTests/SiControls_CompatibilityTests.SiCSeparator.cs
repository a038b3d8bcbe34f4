/*
 * Checks that the SiCSeparator control still exposes a fixed set of dependency-property names, so
 * that a rename or removal shows up as a test failure. The single test passes the control's Type
 * to getDependencyProperties. It then looks up each expected name in the result, one at a time,
 * and asserts that a match exists. The list covers the separator's own fade, shape, colour, glow
 * and connector settings. It also covers names that WPF's Control, FrameworkElement and UIElement
 * declare. Only presence by name is checked: the property type, default value, metadata and
 * declaring class are never compared, and extra properties on the control never cause a failure.
 */
using NUnit.Framework;
using SiControls.CustomControls;
using System.Windows;
using SiControls.Controls;
using System.Linq;
using System.Windows.Controls;
using System;

namespace Evvovik.PortalClient.SiControls_CompatibilityTests
{
    public partial class SiControls_CompatibilityTests
    {

        /// <summary>
        /// NUnit runs this method as an independent test case. It needs no control instance and no
        /// UI thread, because every check works on the Type and the members returned for it. A
        /// failure names the first expected property that could not be found.
        /// </summary>
        [Test]
        public void SiControls_CustomControls_SiCSeparator_CheckPublicProperties()
        {
            // The check works on the Type object, not an instance, so no SiCSeparator constructor
            // or template code runs during the test.
            var type = typeof(SiCSeparator);
            // Every lookup below searches this same result by its Name. Whether names declared on
            // base classes appear depends on getDependencyProperties. The test requires those
            // names to be present, so that helper must report inherited entries as well as the
            // control's own ones.
            var controlFields = getDependencyProperties(type);

            // string.Equals here is an ordinal, case-sensitive comparison, so
            // "currentOrientationProperty" would not match. FirstOrDefault returns the first
            // match, so a name listed twice, for example on both a base class and the control,
            // still passes. When nothing matches it returns the default value, which the next
            // assertion treats as a missing property.
            var fieldCurrentOrientation = controlFields.FirstOrDefault(p => p.Name.Equals("CurrentOrientationProperty"));

            // Assert.That throws when the value is null, which ends the test at this point. Later
            // names are not checked until this one is present again, so a run reports at most one
            // missing name.
            Assert.That(fieldCurrentOrientation, Is.Not.Null, "CurrentOrientationProperty was not found");

            // Same lookup-and-assert pattern as above. Every following pair repeats it with only
            // the expected name and the failure message changed.
            var fieldIsFaded = controlFields.FirstOrDefault(p => p.Name.Equals("IsFadedProperty"));

            Assert.That(fieldIsFaded, Is.Not.Null, "IsFadedProperty was not found");


            // FadeFactorProperty is checked alongside IsFadedProperty. All fade-related names in
            // this group must be present together for the test to pass.
            var fieldFadeFactor = controlFields.FirstOrDefault(p => p.Name.Equals("FadeFactorProperty"));
            Assert.That(fieldFadeFactor, Is.Not.Null, "FadeFactorProperty was not found");

            // The two computed fade offsets are looked up by exact name like the rest. The test
            // does not check whether they are read-only or how their values are produced.
            var fieldComputedFadeStartOffset = controlFields.FirstOrDefault(p => p.Name.Equals("ComputedFadeStartOffsetProperty"));
            Assert.That(fieldComputedFadeStartOffset, Is.Not.Null, "ComputedFadeStartOffsetProperty was not found");

            var fieldComputedFadeEndOffset = controlFields.FirstOrDefault(p => p.Name.Equals("ComputedFadeEndOffsetProperty"));
            Assert.That(fieldComputedFadeEndOffset, Is.Not.Null, "ComputedFadeEndOffsetProperty was not found");

            // This local uses a different naming style from its neighbours. It is only read by the
            // assertion that follows, so its name has no effect on the result.
            var CurrentShapeFillStrategy = controlFields.FirstOrDefault(p => p.Name.Equals("CurrentShapeFillStrategyProperty"));
            Assert.That(CurrentShapeFillStrategy, Is.Not.Null, "CurrentShapeFillStrategyProperty was not found");

            // ShapeHeightProperty and ShapeWidthProperty are checked one after the other. If
            // height is missing, the width check is never reached in that run.
            var fieldShapeHeight = controlFields.FirstOrDefault(p => p.Name.Equals("ShapeHeightProperty"));
            Assert.That(fieldShapeHeight, Is.Not.Null, "ShapeHeightProperty was not found");

            var fieldShapeWidth = controlFields.FirstOrDefault(p => p.Name.Equals("ShapeWidthProperty"));
            Assert.That(fieldShapeWidth, Is.Not.Null, "ShapeWidthProperty was not found");

            // The primary and secondary colour and stroke names are checked as two pairs. Renaming
            // either member of a pair fails the test with that member's message.
            var fieldPrimaryColor = controlFields.FirstOrDefault(p => p.Name.Equals("PrimaryColorProperty"));
            Assert.That(fieldPrimaryColor, Is.Not.Null, "PrimaryColorProperty was not found");

            var fieldPrimaryStroke = controlFields.FirstOrDefault(p => p.Name.Equals("PrimaryStrokeProperty"));
            Assert.That(fieldPrimaryStroke, Is.Not.Null, "PrimaryStrokeProperty was not found");

            var fieldSecondaryColor = controlFields.FirstOrDefault(p => p.Name.Equals("SecondaryColorProperty"));
            Assert.That(fieldSecondaryColor, Is.Not.Null, "SecondaryColorProperty was not found");

            var fieldSecondaryStroke = controlFields.FirstOrDefault(p => p.Name.Equals("SecondaryStrokeProperty"));
            Assert.That(fieldSecondaryStroke, Is.Not.Null, "SecondaryStrokeProperty was not found");

            // ShapeFillColorProperty is separate from the primary and secondary colours, so it is
            // asserted on its own.
            var fieldShapeFillColor = controlFields.FirstOrDefault(p => p.Name.Equals("ShapeFillColorProperty"));
            Assert.That(fieldShapeFillColor, Is.Not.Null, "ShapeFillColorProperty was not found");
            // The two glow limits follow without blank lines between pairs. The missing spacing
            // has no effect on behaviour.
            var fieldMaxGlowRadiusProperty = controlFields.FirstOrDefault(p => p.Name.Equals("MaxGlowRadiusProperty"));
            Assert.That(fieldMaxGlowRadiusProperty, Is.Not.Null, "MaxGlowRadiusProperty was not found");
            var fieldMaxGlowSpreadProperty = controlFields.FirstOrDefault(p => p.Name.Equals("MaxGlowSpreadProperty"));
            Assert.That(fieldMaxGlowSpreadProperty, Is.Not.Null, "MaxGlowSpreadProperty was not found");
            // ConnectorDirectionProperty and ConnectorPointProperty are the last names in the list
            // that are specific to the separator.
            var fieldConnectorDirectionProperty = controlFields.FirstOrDefault(p => p.Name.Equals("ConnectorDirectionProperty"));
            Assert.That(fieldConnectorDirectionProperty, Is.Not.Null, "ConnectorDirectionProperty was not found");
            var fieldConnectorPointProperty = controlFields.FirstOrDefault(p => p.Name.Equals("ConnectorPointProperty"));
            Assert.That(fieldConnectorPointProperty, Is.Not.Null, "ConnectorPointProperty was not found");
            // From here on, every expected name is one that WPF declares on Control,
            // FrameworkElement or UIElement. For these to pass, getDependencyProperties must
            // report members the control inherits, not only the ones it declares.
            var fieldBorderBrushProperty = controlFields.FirstOrDefault(p => p.Name.Equals("BorderBrushProperty"));
            Assert.That(fieldBorderBrushProperty, Is.Not.Null, "BorderBrushProperty was not found");
            var fieldBorderThicknessProperty = controlFields.FirstOrDefault(p => p.Name.Equals("BorderThicknessProperty"));
            Assert.That(fieldBorderThicknessProperty, Is.Not.Null, "BorderThicknessProperty was not found");
            // Background and Foreground are brush properties that WPF declares on Control. The
            // test only cares that the names appear.
            var fieldBackgroundProperty = controlFields.FirstOrDefault(p => p.Name.Equals("BackgroundProperty"));
            Assert.That(fieldBackgroundProperty, Is.Not.Null, "BackgroundProperty was not found");
            var fieldForegroundProperty = controlFields.FirstOrDefault(p => p.Name.Equals("ForegroundProperty"));
            Assert.That(fieldForegroundProperty, Is.Not.Null, "ForegroundProperty was not found");
            // The five font names (family, size, stretch, style, weight) are declared by WPF on
            // Control. All five must be present.
            var fieldFontFamilyProperty = controlFields.FirstOrDefault(p => p.Name.Equals("FontFamilyProperty"));
            Assert.That(fieldFontFamilyProperty, Is.Not.Null, "FontFamilyProperty was not found");
            var fieldFontSizeProperty = controlFields.FirstOrDefault(p => p.Name.Equals("FontSizeProperty"));
            Assert.That(fieldFontSizeProperty, Is.Not.Null, "FontSizeProperty was not found");
            var fieldFontStretchProperty = controlFields.FirstOrDefault(p => p.Name.Equals("FontStretchProperty"));
            Assert.That(fieldFontStretchProperty, Is.Not.Null, "FontStretchProperty was not found");
            var fieldFontStyleProperty = controlFields.FirstOrDefault(p => p.Name.Equals("FontStyleProperty"));
            Assert.That(fieldFontStyleProperty, Is.Not.Null, "FontStyleProperty was not found");
            var fieldFontWeightProperty = controlFields.FirstOrDefault(p => p.Name.Equals("FontWeightProperty"));
            Assert.That(fieldFontWeightProperty, Is.Not.Null, "FontWeightProperty was not found");
            // The two content-alignment names are declared on Control. They are distinct from the
            // element alignment names checked further down.
            var fieldHorizontalContentAlignmentProperty = controlFields.FirstOrDefault(p => p.Name.Equals("HorizontalContentAlignmentProperty"));
            Assert.That(fieldHorizontalContentAlignmentProperty, Is.Not.Null, "HorizontalContentAlignmentProperty was not found");
            var fieldVerticalContentAlignmentProperty = controlFields.FirstOrDefault(p => p.Name.Equals("VerticalContentAlignmentProperty"));
            Assert.That(fieldVerticalContentAlignmentProperty, Is.Not.Null, "VerticalContentAlignmentProperty was not found");
            // TabIndexProperty and IsTabStopProperty come from Control's keyboard-navigation
            // settings.
            var fieldTabIndexProperty = controlFields.FirstOrDefault(p => p.Name.Equals("TabIndexProperty"));
            Assert.That(fieldTabIndexProperty, Is.Not.Null, "TabIndexProperty was not found");
            var fieldIsTabStopProperty = controlFields.FirstOrDefault(p => p.Name.Equals("IsTabStopProperty"));
            Assert.That(fieldIsTabStopProperty, Is.Not.Null, "IsTabStopProperty was not found");
            // PaddingProperty and TemplateProperty are declared on Control. StyleProperty and
            // OverridesDefaultStyleProperty, which follow, are declared on FrameworkElement.
            var fieldPaddingProperty = controlFields.FirstOrDefault(p => p.Name.Equals("PaddingProperty"));
            Assert.That(fieldPaddingProperty, Is.Not.Null, "PaddingProperty was not found");
            var fieldTemplateProperty = controlFields.FirstOrDefault(p => p.Name.Equals("TemplateProperty"));
            Assert.That(fieldTemplateProperty, Is.Not.Null, "TemplateProperty was not found");
            var fieldStyleProperty = controlFields.FirstOrDefault(p => p.Name.Equals("StyleProperty"));
            Assert.That(fieldStyleProperty, Is.Not.Null, "StyleProperty was not found");
            var fieldOverridesDefaultStyleProperty = controlFields.FirstOrDefault(p => p.Name.Equals("OverridesDefaultStyleProperty"));
            Assert.That(fieldOverridesDefaultStyleProperty, Is.Not.Null, "OverridesDefaultStyleProperty was not found");
            // UseLayoutRoundingProperty begins a run of FrameworkElement names that continues
            // through the binding and naming properties.
            var fieldUseLayoutRoundingProperty = controlFields.FirstOrDefault(p => p.Name.Equals("UseLayoutRoundingProperty"));
            Assert.That(fieldUseLayoutRoundingProperty, Is.Not.Null, "UseLayoutRoundingProperty was not found");
            // DataContextProperty and BindingGroupProperty are data-binding related. Only their
            // names are required here.
            var fieldDataContextProperty = controlFields.FirstOrDefault(p => p.Name.Equals("DataContextProperty"));
            Assert.That(fieldDataContextProperty, Is.Not.Null, "DataContextProperty was not found");
            var fieldBindingGroupProperty = controlFields.FirstOrDefault(p => p.Name.Equals("BindingGroupProperty"));
            Assert.That(fieldBindingGroupProperty, Is.Not.Null, "BindingGroupProperty was not found");
            // LanguageProperty, NameProperty, TagProperty and InputScopeProperty are also
            // FrameworkElement names. Each is matched exactly, so "Name" alone would not satisfy
            // the "NameProperty" check.
            var fieldLanguageProperty = controlFields.FirstOrDefault(p => p.Name.Equals("LanguageProperty"));
            Assert.That(fieldLanguageProperty, Is.Not.Null, "LanguageProperty was not found");
            var fieldNameProperty = controlFields.FirstOrDefault(p => p.Name.Equals("NameProperty"));
            Assert.That(fieldNameProperty, Is.Not.Null, "NameProperty was not found");
            var fieldTagProperty = controlFields.FirstOrDefault(p => p.Name.Equals("TagProperty"));
            Assert.That(fieldTagProperty, Is.Not.Null, "TagProperty was not found");
            var fieldInputScopeProperty = controlFields.FirstOrDefault(p => p.Name.Equals("InputScopeProperty"));
            Assert.That(fieldInputScopeProperty, Is.Not.Null, "InputScopeProperty was not found");
            // ActualWidthProperty and ActualHeightProperty are read-only dependency properties in
            // WPF. They still pass as long as the helper's result includes a member with that
            // name.
            var fieldActualWidthProperty = controlFields.FirstOrDefault(p => p.Name.Equals("ActualWidthProperty"));
            Assert.That(fieldActualWidthProperty, Is.Not.Null, "ActualWidthProperty was not found");
            var fieldActualHeightProperty = controlFields.FirstOrDefault(p => p.Name.Equals("ActualHeightProperty"));
            Assert.That(fieldActualHeightProperty, Is.Not.Null, "ActualHeightProperty was not found");
            // LayoutTransformProperty is checked separately from the RenderTransform names further
            // down. Both must be present.
            var fieldLayoutTransformProperty = controlFields.FirstOrDefault(p => p.Name.Equals("LayoutTransformProperty"));
            Assert.That(fieldLayoutTransformProperty, Is.Not.Null, "LayoutTransformProperty was not found");
            // The width and height names are checked in sets of value, minimum and maximum. All
            // six must be present.
            var fieldWidthProperty = controlFields.FirstOrDefault(p => p.Name.Equals("WidthProperty"));
            Assert.That(fieldWidthProperty, Is.Not.Null, "WidthProperty was not found");
            var fieldMinWidthProperty = controlFields.FirstOrDefault(p => p.Name.Equals("MinWidthProperty"));
            Assert.That(fieldMinWidthProperty, Is.Not.Null, "MinWidthProperty was not found");
            var fieldMaxWidthProperty = controlFields.FirstOrDefault(p => p.Name.Equals("MaxWidthProperty"));
            Assert.That(fieldMaxWidthProperty, Is.Not.Null, "MaxWidthProperty was not found");
            var fieldHeightProperty = controlFields.FirstOrDefault(p => p.Name.Equals("HeightProperty"));
            Assert.That(fieldHeightProperty, Is.Not.Null, "HeightProperty was not found");
            var fieldMinHeightProperty = controlFields.FirstOrDefault(p => p.Name.Equals("MinHeightProperty"));
            Assert.That(fieldMinHeightProperty, Is.Not.Null, "MinHeightProperty was not found");
            var fieldMaxHeightProperty = controlFields.FirstOrDefault(p => p.Name.Equals("MaxHeightProperty"));
            Assert.That(fieldMaxHeightProperty, Is.Not.Null, "MaxHeightProperty was not found");
            // FlowDirectionProperty, MarginProperty and the two element alignment names complete
            // the FrameworkElement layout group.
            var fieldFlowDirectionProperty = controlFields.FirstOrDefault(p => p.Name.Equals("FlowDirectionProperty"));
            Assert.That(fieldFlowDirectionProperty, Is.Not.Null, "FlowDirectionProperty was not found");
            var fieldMarginProperty = controlFields.FirstOrDefault(p => p.Name.Equals("MarginProperty"));
            Assert.That(fieldMarginProperty, Is.Not.Null, "MarginProperty was not found");
            var fieldHorizontalAlignmentProperty = controlFields.FirstOrDefault(p => p.Name.Equals("HorizontalAlignmentProperty"));
            Assert.That(fieldHorizontalAlignmentProperty, Is.Not.Null, "HorizontalAlignmentProperty was not found");
            var fieldVerticalAlignmentProperty = controlFields.FirstOrDefault(p => p.Name.Equals("VerticalAlignmentProperty"));
            Assert.That(fieldVerticalAlignmentProperty, Is.Not.Null, "VerticalAlignmentProperty was not found");
            // FocusVisualStyleProperty and the cursor, tooltip and context-menu names that follow
            // are also FrameworkElement names.
            var fieldFocusVisualStyleProperty = controlFields.FirstOrDefault(p => p.Name.Equals("FocusVisualStyleProperty"));
            Assert.That(fieldFocusVisualStyleProperty, Is.Not.Null, "FocusVisualStyleProperty was not found");
            var fieldCursorProperty = controlFields.FirstOrDefault(p => p.Name.Equals("CursorProperty"));
            Assert.That(fieldCursorProperty, Is.Not.Null, "CursorProperty was not found");
            var fieldForceCursorProperty = controlFields.FirstOrDefault(p => p.Name.Equals("ForceCursorProperty"));
            Assert.That(fieldForceCursorProperty, Is.Not.Null, "ForceCursorProperty was not found");
            var fieldToolTipProperty = controlFields.FirstOrDefault(p => p.Name.Equals("ToolTipProperty"));
            Assert.That(fieldToolTipProperty, Is.Not.Null, "ToolTipProperty was not found");
            var fieldContextMenuProperty = controlFields.FirstOrDefault(p => p.Name.Equals("ContextMenuProperty"));
            Assert.That(fieldContextMenuProperty, Is.Not.Null, "ContextMenuProperty was not found");
            // The mouse, stylus and keyboard state names from here are read-only dependency
            // properties that WPF declares on UIElement. The test checks only that the name
            // exists.
            var fieldIsMouseDirectlyOverProperty = controlFields.FirstOrDefault(p => p.Name.Equals("IsMouseDirectlyOverProperty"));
            Assert.That(fieldIsMouseDirectlyOverProperty, Is.Not.Null, "IsMouseDirectlyOverProperty was not found");
            var fieldIsMouseOverProperty = controlFields.FirstOrDefault(p => p.Name.Equals("IsMouseOverProperty"));
            Assert.That(fieldIsMouseOverProperty, Is.Not.Null, "IsMouseOverProperty was not found");
            var fieldIsStylusOverProperty = controlFields.FirstOrDefault(p => p.Name.Equals("IsStylusOverProperty"));
            Assert.That(fieldIsStylusOverProperty, Is.Not.Null, "IsStylusOverProperty was not found");
            var fieldIsKeyboardFocusWithinProperty = controlFields.FirstOrDefault(p => p.Name.Equals("IsKeyboardFocusWithinProperty"));
            Assert.That(fieldIsKeyboardFocusWithinProperty, Is.Not.Null, "IsKeyboardFocusWithinProperty was not found");
            var fieldIsMouseCapturedProperty = controlFields.FirstOrDefault(p => p.Name.Equals("IsMouseCapturedProperty"));
            Assert.That(fieldIsMouseCapturedProperty, Is.Not.Null, "IsMouseCapturedProperty was not found");
            var fieldIsMouseCaptureWithinProperty = controlFields.FirstOrDefault(p => p.Name.Equals("IsMouseCaptureWithinProperty"));
            Assert.That(fieldIsMouseCaptureWithinProperty, Is.Not.Null, "IsMouseCaptureWithinProperty was not found");
            var fieldIsStylusDirectlyOverProperty = controlFields.FirstOrDefault(p => p.Name.Equals("IsStylusDirectlyOverProperty"));
            Assert.That(fieldIsStylusDirectlyOverProperty, Is.Not.Null, "IsStylusDirectlyOverProperty was not found");
            var fieldIsStylusCapturedProperty = controlFields.FirstOrDefault(p => p.Name.Equals("IsStylusCapturedProperty"));
            Assert.That(fieldIsStylusCapturedProperty, Is.Not.Null, "IsStylusCapturedProperty was not found");
            var fieldIsStylusCaptureWithinProperty = controlFields.FirstOrDefault(p => p.Name.Equals("IsStylusCaptureWithinProperty"));
            Assert.That(fieldIsStylusCaptureWithinProperty, Is.Not.Null, "IsStylusCaptureWithinProperty was not found");
            var fieldIsKeyboardFocusedProperty = controlFields.FirstOrDefault(p => p.Name.Equals("IsKeyboardFocusedProperty"));
            Assert.That(fieldIsKeyboardFocusedProperty, Is.Not.Null, "IsKeyboardFocusedProperty was not found");
            // The four touch-state names follow the same rule. Each one needs its own exact match.
            var fieldAreAnyTouchesDirectlyOverProperty = controlFields.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesDirectlyOverProperty"));
            Assert.That(fieldAreAnyTouchesDirectlyOverProperty, Is.Not.Null, "AreAnyTouchesDirectlyOverProperty was not found");
            var fieldAreAnyTouchesOverProperty = controlFields.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesOverProperty"));
            Assert.That(fieldAreAnyTouchesOverProperty, Is.Not.Null, "AreAnyTouchesOverProperty was not found");
            var fieldAreAnyTouchesCapturedProperty = controlFields.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesCapturedProperty"));
            Assert.That(fieldAreAnyTouchesCapturedProperty, Is.Not.Null, "AreAnyTouchesCapturedProperty was not found");
            var fieldAreAnyTouchesCapturedWithinProperty = controlFields.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesCapturedWithinProperty"));
            Assert.That(fieldAreAnyTouchesCapturedWithinProperty, Is.Not.Null, "AreAnyTouchesCapturedWithinProperty was not found");
            // AllowDropProperty is a UIElement name and is checked independently of the
            // input-state group above.
            var fieldAllowDropProperty = controlFields.FirstOrDefault(p => p.Name.Equals("AllowDropProperty"));
            Assert.That(fieldAllowDropProperty, Is.Not.Null, "AllowDropProperty was not found");
            // RenderTransformProperty and RenderTransformOriginProperty, together with the opacity
            // names, cover how the element is drawn.
            var fieldRenderTransformProperty = controlFields.FirstOrDefault(p => p.Name.Equals("RenderTransformProperty"));
            Assert.That(fieldRenderTransformProperty, Is.Not.Null, "RenderTransformProperty was not found");
            var fieldRenderTransformOriginProperty = controlFields.FirstOrDefault(p => p.Name.Equals("RenderTransformOriginProperty"));
            Assert.That(fieldRenderTransformOriginProperty, Is.Not.Null, "RenderTransformOriginProperty was not found");
            var fieldOpacityProperty = controlFields.FirstOrDefault(p => p.Name.Equals("OpacityProperty"));
            Assert.That(fieldOpacityProperty, Is.Not.Null, "OpacityProperty was not found");
            var fieldOpacityMaskProperty = controlFields.FirstOrDefault(p => p.Name.Equals("OpacityMaskProperty"));
            Assert.That(fieldOpacityMaskProperty, Is.Not.Null, "OpacityMaskProperty was not found");
            // BitmapEffectProperty, EffectProperty and BitmapEffectInputProperty are all required.
            // Dropping any one of them from the helper's result fails the test.
            var fieldBitmapEffectProperty = controlFields.FirstOrDefault(p => p.Name.Equals("BitmapEffectProperty"));
            Assert.That(fieldBitmapEffectProperty, Is.Not.Null, "BitmapEffectProperty was not found");
            var fieldEffectProperty = controlFields.FirstOrDefault(p => p.Name.Equals("EffectProperty"));
            Assert.That(fieldEffectProperty, Is.Not.Null, "EffectProperty was not found");
            var fieldBitmapEffectInputProperty = controlFields.FirstOrDefault(p => p.Name.Equals("BitmapEffectInputProperty"));
            Assert.That(fieldBitmapEffectInputProperty, Is.Not.Null, "BitmapEffectInputProperty was not found");
            // CacheModeProperty and UidProperty are UIElement names. Each is checked by exact
            // match like the rest.
            var fieldCacheModeProperty = controlFields.FirstOrDefault(p => p.Name.Equals("CacheModeProperty"));
            Assert.That(fieldCacheModeProperty, Is.Not.Null, "CacheModeProperty was not found");
            var fieldUidProperty = controlFields.FirstOrDefault(p => p.Name.Equals("UidProperty"));
            Assert.That(fieldUidProperty, Is.Not.Null, "UidProperty was not found");
            // VisibilityProperty here and IsVisibleProperty below are separate names, and both
            // must be found.
            var fieldVisibilityProperty = controlFields.FirstOrDefault(p => p.Name.Equals("VisibilityProperty"));
            Assert.That(fieldVisibilityProperty, Is.Not.Null, "VisibilityProperty was not found");
            var fieldClipToBoundsProperty = controlFields.FirstOrDefault(p => p.Name.Equals("ClipToBoundsProperty"));
            Assert.That(fieldClipToBoundsProperty, Is.Not.Null, "ClipToBoundsProperty was not found");
            // ClipToBoundsProperty and ClipProperty are matched independently, so neither one
            // satisfies the other's check.
            var fieldClipProperty = controlFields.FirstOrDefault(p => p.Name.Equals("ClipProperty"));
            Assert.That(fieldClipProperty, Is.Not.Null, "ClipProperty was not found");
            var fieldSnapsToDevicePixelsProperty = controlFields.FirstOrDefault(p => p.Name.Equals("SnapsToDevicePixelsProperty"));
            Assert.That(fieldSnapsToDevicePixelsProperty, Is.Not.Null, "SnapsToDevicePixelsProperty was not found");
            // IsFocusedProperty, IsEnabledProperty, IsHitTestVisibleProperty and IsVisibleProperty
            // are UIElement state names checked in sequence.
            var fieldIsFocusedProperty = controlFields.FirstOrDefault(p => p.Name.Equals("IsFocusedProperty"));
            Assert.That(fieldIsFocusedProperty, Is.Not.Null, "IsFocusedProperty was not found");
            var fieldIsEnabledProperty = controlFields.FirstOrDefault(p => p.Name.Equals("IsEnabledProperty"));
            Assert.That(fieldIsEnabledProperty, Is.Not.Null, "IsEnabledProperty was not found");
            var fieldIsHitTestVisibleProperty = controlFields.FirstOrDefault(p => p.Name.Equals("IsHitTestVisibleProperty"));
            Assert.That(fieldIsHitTestVisibleProperty, Is.Not.Null, "IsHitTestVisibleProperty was not found");
            var fieldIsVisibleProperty = controlFields.FirstOrDefault(p => p.Name.Equals("IsVisibleProperty"));
            Assert.That(fieldIsVisibleProperty, Is.Not.Null, "IsVisibleProperty was not found");
            // FocusableProperty is declared on UIElement, separately from the FocusVisualStyle
            // name checked on FrameworkElement.
            var fieldFocusableProperty = controlFields.FirstOrDefault(p => p.Name.Equals("FocusableProperty"));
            Assert.That(fieldFocusableProperty, Is.Not.Null, "FocusableProperty was not found");
            // This is the last check. The test passes only if every name above was found. To add a
            // required name, add another lookup-and-assert pair with its own message.
            var fieldIsManipulationEnabledProperty = controlFields.FirstOrDefault(p => p.Name.Equals("IsManipulationEnabledProperty"));
            Assert.That(fieldIsManipulationEnabledProperty, Is.Not.Null, "IsManipulationEnabledProperty was not found");


        }
    }
}
