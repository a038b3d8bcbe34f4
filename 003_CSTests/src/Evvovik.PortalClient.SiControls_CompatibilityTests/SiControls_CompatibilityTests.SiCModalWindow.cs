/*
 * Checks that SiCModalWindow still exposes a fixed set of dependency property fields, looking each
 * one up by its exact name through reflection. The test asks the partial class's
 * getDependencyProperties method for the type's fields once, then scans that list for each
 * expected name and asserts that a match exists. Each Assert.That throws as soon as it fails, so a
 * run stops at the first missing name and reports at most one absence at a time. The test creates
 * no window and reads no property value here; a field with the right name is all that is needed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using NUnit.Framework;
using SiControls.CustomControls;

namespace Evvovik.PortalClient.SiControls_CompatibilityTests
{
    public partial class SiControls_CompatibilityTests
    {

        /// <summary>
        /// Passes only if every expected name is found in the list. Extra fields are ignored, so
        /// adding dependency properties to SiCModalWindow never breaks this test, while removing or
        /// renaming one of the names below does. Only the field's Name is compared. Its declaring
        /// type, its field type and any registered metadata are not checked, and if two fields
        /// share a name, FirstOrDefault takes the first and still passes.
        /// </summary>
        [Test]
        public void SiControls_CustomControls_SiCModalWindow_CheckPublicProperties()
        {
            // typeof is resolved at compile time, so renaming SiCModalWindow or moving it out of
            // SiControls.CustomControls breaks the build of this test project rather than failing
            // an assertion.
            Type csType = typeof(SiCModalWindow);

            // The list is built once and reused for every lookup, each of which is a linear scan.
            // An empty list makes the first assertion fail with "HasCloseButtonProperty was not
            // found", which can look like one missing property rather than an empty result. A null
            // list would instead make the first FirstOrDefault throw ArgumentNullException, which
            // is an error rather than an assertion failure.
            List<FieldInfo> fields = getDependencyProperties(csType);

            /* 
             * Check if current version still uses several old properties
            */

            FieldInfo HasCloseButtonProperty = fields.FirstOrDefault(p => p.Name.Equals("HasCloseButtonProperty"));
            // nameof is evaluated at compile time to the local variable's identifier, not to the
            // string searched for. The message is therefore only accurate while each local has
            // exactly the same name as its literal. For example, "HasCloseButtonProperty was not
            // found" is correct here, but renaming only the literal would still print the old
            // name. The leading empty string just starts the string concatenation.
            Assert.That(HasCloseButtonProperty, Is.Not.Null, "" + nameof(HasCloseButtonProperty) + " was not found");


            // string.Equals(string) is an ordinal, case-sensitive comparison, so a field named
            // hasHeaderProperty would not match. FirstOrDefault returns null when no field
            // matches, and that null is what the assertion below reports.
            FieldInfo HasHeaderProperty = fields.FirstOrDefault(p => p.Name.Equals("HasHeaderProperty"));
            Assert.That(HasHeaderProperty, Is.Not.Null, "" + nameof(HasHeaderProperty) + " was not found");


            // ShowOnlyContentProperty and DimOpacityProperty, like HasCloseButtonProperty,
            // HasHeaderProperty and the Content size, margin and header names that follow, are not
            // names declared by WPF's own Window class. A failure on one of them points at
            // SiCModalWindow or its own ancestors rather than at the framework.
            FieldInfo ShowOnlyContentProperty = fields.FirstOrDefault(p => p.Name.Equals("ShowOnlyContentProperty"));
            Assert.That(ShowOnlyContentProperty, Is.Not.Null, "" + nameof(ShowOnlyContentProperty) + " was not found");


            FieldInfo DimOpacityProperty = fields.FirstOrDefault(p => p.Name.Equals("DimOpacityProperty"));
            Assert.That(DimOpacityProperty, Is.Not.Null, "" + nameof(DimOpacityProperty) + " was not found");


            // ContentWidthProperty, ContentHeightProperty, ContentMinWidthProperty and
            // ContentMinHeightProperty are checked separately from WidthProperty, HeightProperty,
            // MinWidthProperty and MinHeightProperty further down. Matching is on the whole name,
            // not a suffix, so "ContentWidthProperty" never satisfies the check for
            // "WidthProperty", and the reverse is also true.
            FieldInfo ContentWidthProperty = fields.FirstOrDefault(p => p.Name.Equals("ContentWidthProperty"));
            Assert.That(ContentWidthProperty, Is.Not.Null, "" + nameof(ContentWidthProperty) + " was not found");


            FieldInfo ContentHeightProperty = fields.FirstOrDefault(p => p.Name.Equals("ContentHeightProperty"));
            Assert.That(ContentHeightProperty, Is.Not.Null, "" + nameof(ContentHeightProperty) + " was not found");


            FieldInfo ContentMinWidthProperty = fields.FirstOrDefault(p => p.Name.Equals("ContentMinWidthProperty"));
            Assert.That(ContentMinWidthProperty, Is.Not.Null, "" + nameof(ContentMinWidthProperty) + " was not found");


            FieldInfo ContentMinHeightProperty = fields.FirstOrDefault(p => p.Name.Equals("ContentMinHeightProperty"));
            Assert.That(ContentMinHeightProperty, Is.Not.Null, "" + nameof(ContentMinHeightProperty) + " was not found");


            // ContentMarginProperty and MarginProperty further down are two separate requirements
            // for the same reason: the whole name must match.
            FieldInfo ContentMarginProperty = fields.FirstOrDefault(p => p.Name.Equals("ContentMarginProperty"));
            Assert.That(ContentMarginProperty, Is.Not.Null, "" + nameof(ContentMarginProperty) + " was not found");


            FieldInfo HeaderBackgroundProperty = fields.FirstOrDefault(p => p.Name.Equals("HeaderBackgroundProperty"));
            Assert.That(HeaderBackgroundProperty, Is.Not.Null, "" + nameof(HeaderBackgroundProperty) + " was not found");


            // The name is compared character by character, including the digit, so any other
            // spelling of the shortcut in a renamed field fails here.
            FieldInfo AllowClosingWithAltF4Property = fields.FirstOrDefault(p => p.Name.Equals("AllowClosingWithAltF4Property"));
            Assert.That(AllowClosingWithAltF4Property, Is.Not.Null, "" + nameof(AllowClosingWithAltF4Property) + " was not found");


            // From TaskbarItemInfoProperty through ShowActivatedProperty, the names match
            // dependency properties declared by WPF's System.Windows.Window. They pass only if the
            // list returned at the start contains them, whether SiCModalWindow declares them
            // itself or they come from a type it derives from.
            FieldInfo TaskbarItemInfoProperty = fields.FirstOrDefault(p => p.Name.Equals("TaskbarItemInfoProperty"));
            Assert.That(TaskbarItemInfoProperty, Is.Not.Null, "" + nameof(TaskbarItemInfoProperty) + " was not found");


            FieldInfo AllowsTransparencyProperty = fields.FirstOrDefault(p => p.Name.Equals("AllowsTransparencyProperty"));
            Assert.That(AllowsTransparencyProperty, Is.Not.Null, "" + nameof(AllowsTransparencyProperty) + " was not found");


            // Because the declaring type is not checked, any field named TitleProperty in the list
            // satisfies this check, whichever class defines it.
            FieldInfo TitleProperty = fields.FirstOrDefault(p => p.Name.Equals("TitleProperty"));
            Assert.That(TitleProperty, Is.Not.Null, "" + nameof(TitleProperty) + " was not found");


            FieldInfo IconProperty = fields.FirstOrDefault(p => p.Name.Equals("IconProperty"));
            Assert.That(IconProperty, Is.Not.Null, "" + nameof(IconProperty) + " was not found");


            FieldInfo SizeToContentProperty = fields.FirstOrDefault(p => p.Name.Equals("SizeToContentProperty"));
            Assert.That(SizeToContentProperty, Is.Not.Null, "" + nameof(SizeToContentProperty) + " was not found");


            FieldInfo TopProperty = fields.FirstOrDefault(p => p.Name.Equals("TopProperty"));
            Assert.That(TopProperty, Is.Not.Null, "" + nameof(TopProperty) + " was not found");


            FieldInfo LeftProperty = fields.FirstOrDefault(p => p.Name.Equals("LeftProperty"));
            Assert.That(LeftProperty, Is.Not.Null, "" + nameof(LeftProperty) + " was not found");


            FieldInfo ShowInTaskbarProperty = fields.FirstOrDefault(p => p.Name.Equals("ShowInTaskbarProperty"));
            Assert.That(ShowInTaskbarProperty, Is.Not.Null, "" + nameof(ShowInTaskbarProperty) + " was not found");


            // WPF exposes IsActive as a read-only dependency property. The test does not tell
            // read-only properties from writable ones, because it looks only at the field name.
            FieldInfo IsActiveProperty = fields.FirstOrDefault(p => p.Name.Equals("IsActiveProperty"));
            Assert.That(IsActiveProperty, Is.Not.Null, "" + nameof(IsActiveProperty) + " was not found");


            FieldInfo WindowStyleProperty = fields.FirstOrDefault(p => p.Name.Equals("WindowStyleProperty"));
            Assert.That(WindowStyleProperty, Is.Not.Null, "" + nameof(WindowStyleProperty) + " was not found");


            FieldInfo WindowStateProperty = fields.FirstOrDefault(p => p.Name.Equals("WindowStateProperty"));
            Assert.That(WindowStateProperty, Is.Not.Null, "" + nameof(WindowStateProperty) + " was not found");


            FieldInfo ResizeModeProperty = fields.FirstOrDefault(p => p.Name.Equals("ResizeModeProperty"));
            Assert.That(ResizeModeProperty, Is.Not.Null, "" + nameof(ResizeModeProperty) + " was not found");


            FieldInfo TopmostProperty = fields.FirstOrDefault(p => p.Name.Equals("TopmostProperty"));
            Assert.That(TopmostProperty, Is.Not.Null, "" + nameof(TopmostProperty) + " was not found");


            FieldInfo ShowActivatedProperty = fields.FirstOrDefault(p => p.Name.Equals("ShowActivatedProperty"));
            Assert.That(ShowActivatedProperty, Is.Not.Null, "" + nameof(ShowActivatedProperty) + " was not found");


            // ContentProperty through ContentStringFormatProperty match the names ContentControl
            // declares. HasContentProperty is read-only in WPF, but it counts the same as the
            // others here.
            FieldInfo ContentProperty = fields.FirstOrDefault(p => p.Name.Equals("ContentProperty"));
            Assert.That(ContentProperty, Is.Not.Null, "" + nameof(ContentProperty) + " was not found");


            FieldInfo HasContentProperty = fields.FirstOrDefault(p => p.Name.Equals("HasContentProperty"));
            Assert.That(HasContentProperty, Is.Not.Null, "" + nameof(HasContentProperty) + " was not found");


            FieldInfo ContentTemplateProperty = fields.FirstOrDefault(p => p.Name.Equals("ContentTemplateProperty"));
            Assert.That(ContentTemplateProperty, Is.Not.Null, "" + nameof(ContentTemplateProperty) + " was not found");


            FieldInfo ContentTemplateSelectorProperty = fields.FirstOrDefault(p => p.Name.Equals("ContentTemplateSelectorProperty"));
            Assert.That(ContentTemplateSelectorProperty, Is.Not.Null, "" + nameof(ContentTemplateSelectorProperty) + " was not found");


            FieldInfo ContentStringFormatProperty = fields.FirstOrDefault(p => p.Name.Equals("ContentStringFormatProperty"));
            Assert.That(ContentStringFormatProperty, Is.Not.Null, "" + nameof(ContentStringFormatProperty) + " was not found");


            // BorderBrushProperty through TemplateProperty match names declared on WPF's Control
            // class: border, background, foreground, font, content alignment, tab navigation,
            // padding and template.
            FieldInfo BorderBrushProperty = fields.FirstOrDefault(p => p.Name.Equals("BorderBrushProperty"));
            Assert.That(BorderBrushProperty, Is.Not.Null, "" + nameof(BorderBrushProperty) + " was not found");


            FieldInfo BorderThicknessProperty = fields.FirstOrDefault(p => p.Name.Equals("BorderThicknessProperty"));
            Assert.That(BorderThicknessProperty, Is.Not.Null, "" + nameof(BorderThicknessProperty) + " was not found");


            FieldInfo BackgroundProperty = fields.FirstOrDefault(p => p.Name.Equals("BackgroundProperty"));
            Assert.That(BackgroundProperty, Is.Not.Null, "" + nameof(BackgroundProperty) + " was not found");


            FieldInfo ForegroundProperty = fields.FirstOrDefault(p => p.Name.Equals("ForegroundProperty"));
            Assert.That(ForegroundProperty, Is.Not.Null, "" + nameof(ForegroundProperty) + " was not found");


            // The five font names are checked one by one, so a type that keeps FontFamily but
            // drops FontStretch still fails, on FontStretchProperty.
            FieldInfo FontFamilyProperty = fields.FirstOrDefault(p => p.Name.Equals("FontFamilyProperty"));
            Assert.That(FontFamilyProperty, Is.Not.Null, "" + nameof(FontFamilyProperty) + " was not found");


            FieldInfo FontSizeProperty = fields.FirstOrDefault(p => p.Name.Equals("FontSizeProperty"));
            Assert.That(FontSizeProperty, Is.Not.Null, "" + nameof(FontSizeProperty) + " was not found");


            FieldInfo FontStretchProperty = fields.FirstOrDefault(p => p.Name.Equals("FontStretchProperty"));
            Assert.That(FontStretchProperty, Is.Not.Null, "" + nameof(FontStretchProperty) + " was not found");


            FieldInfo FontStyleProperty = fields.FirstOrDefault(p => p.Name.Equals("FontStyleProperty"));
            Assert.That(FontStyleProperty, Is.Not.Null, "" + nameof(FontStyleProperty) + " was not found");


            FieldInfo FontWeightProperty = fields.FirstOrDefault(p => p.Name.Equals("FontWeightProperty"));
            Assert.That(FontWeightProperty, Is.Not.Null, "" + nameof(FontWeightProperty) + " was not found");


            FieldInfo HorizontalContentAlignmentProperty = fields.FirstOrDefault(p => p.Name.Equals("HorizontalContentAlignmentProperty"));
            Assert.That(HorizontalContentAlignmentProperty, Is.Not.Null, "" + nameof(HorizontalContentAlignmentProperty) + " was not found");


            FieldInfo VerticalContentAlignmentProperty = fields.FirstOrDefault(p => p.Name.Equals("VerticalContentAlignmentProperty"));
            Assert.That(VerticalContentAlignmentProperty, Is.Not.Null, "" + nameof(VerticalContentAlignmentProperty) + " was not found");


            // In WPF, Control's TabIndexProperty and IsTabStopProperty are added owners of
            // KeyboardNavigation's attached properties. Only the field name on the list matters
            // here, so either source satisfies the check.
            FieldInfo TabIndexProperty = fields.FirstOrDefault(p => p.Name.Equals("TabIndexProperty"));
            Assert.That(TabIndexProperty, Is.Not.Null, "" + nameof(TabIndexProperty) + " was not found");


            FieldInfo IsTabStopProperty = fields.FirstOrDefault(p => p.Name.Equals("IsTabStopProperty"));
            Assert.That(IsTabStopProperty, Is.Not.Null, "" + nameof(IsTabStopProperty) + " was not found");


            FieldInfo PaddingProperty = fields.FirstOrDefault(p => p.Name.Equals("PaddingProperty"));
            Assert.That(PaddingProperty, Is.Not.Null, "" + nameof(PaddingProperty) + " was not found");


            FieldInfo TemplateProperty = fields.FirstOrDefault(p => p.Name.Equals("TemplateProperty"));
            Assert.That(TemplateProperty, Is.Not.Null, "" + nameof(TemplateProperty) + " was not found");


            // StyleProperty through ContextMenuProperty match names declared on WPF's
            // FrameworkElement: styling, data context and binding group, naming, sizing,
            // alignment, margin, flow direction, focus visuals, cursor, tooltip and context menu.
            FieldInfo StyleProperty = fields.FirstOrDefault(p => p.Name.Equals("StyleProperty"));
            Assert.That(StyleProperty, Is.Not.Null, "" + nameof(StyleProperty) + " was not found");


            FieldInfo OverridesDefaultStyleProperty = fields.FirstOrDefault(p => p.Name.Equals("OverridesDefaultStyleProperty"));
            Assert.That(OverridesDefaultStyleProperty, Is.Not.Null, "" + nameof(OverridesDefaultStyleProperty) + " was not found");


            FieldInfo UseLayoutRoundingProperty = fields.FirstOrDefault(p => p.Name.Equals("UseLayoutRoundingProperty"));
            Assert.That(UseLayoutRoundingProperty, Is.Not.Null, "" + nameof(UseLayoutRoundingProperty) + " was not found");


            FieldInfo DataContextProperty = fields.FirstOrDefault(p => p.Name.Equals("DataContextProperty"));
            Assert.That(DataContextProperty, Is.Not.Null, "" + nameof(DataContextProperty) + " was not found");


            FieldInfo BindingGroupProperty = fields.FirstOrDefault(p => p.Name.Equals("BindingGroupProperty"));
            Assert.That(BindingGroupProperty, Is.Not.Null, "" + nameof(BindingGroupProperty) + " was not found");


            FieldInfo LanguageProperty = fields.FirstOrDefault(p => p.Name.Equals("LanguageProperty"));
            Assert.That(LanguageProperty, Is.Not.Null, "" + nameof(LanguageProperty) + " was not found");


            FieldInfo NameProperty = fields.FirstOrDefault(p => p.Name.Equals("NameProperty"));
            Assert.That(NameProperty, Is.Not.Null, "" + nameof(NameProperty) + " was not found");


            FieldInfo TagProperty = fields.FirstOrDefault(p => p.Name.Equals("TagProperty"));
            Assert.That(TagProperty, Is.Not.Null, "" + nameof(TagProperty) + " was not found");


            FieldInfo InputScopeProperty = fields.FirstOrDefault(p => p.Name.Equals("InputScopeProperty"));
            Assert.That(InputScopeProperty, Is.Not.Null, "" + nameof(InputScopeProperty) + " was not found");


            // ActualWidthProperty and ActualHeightProperty are read-only in WPF and are set by
            // layout, not by callers. Their presence is checked like that of any writable
            // property.
            FieldInfo ActualWidthProperty = fields.FirstOrDefault(p => p.Name.Equals("ActualWidthProperty"));
            Assert.That(ActualWidthProperty, Is.Not.Null, "" + nameof(ActualWidthProperty) + " was not found");


            FieldInfo ActualHeightProperty = fields.FirstOrDefault(p => p.Name.Equals("ActualHeightProperty"));
            Assert.That(ActualHeightProperty, Is.Not.Null, "" + nameof(ActualHeightProperty) + " was not found");


            FieldInfo LayoutTransformProperty = fields.FirstOrDefault(p => p.Name.Equals("LayoutTransformProperty"));
            Assert.That(LayoutTransformProperty, Is.Not.Null, "" + nameof(LayoutTransformProperty) + " was not found");


            // Width, MinWidth, MaxWidth and the three height names below are the framework sizing
            // properties. They are separate from the Content size names checked near the top.
            FieldInfo WidthProperty = fields.FirstOrDefault(p => p.Name.Equals("WidthProperty"));
            Assert.That(WidthProperty, Is.Not.Null, "" + nameof(WidthProperty) + " was not found");


            FieldInfo MinWidthProperty = fields.FirstOrDefault(p => p.Name.Equals("MinWidthProperty"));
            Assert.That(MinWidthProperty, Is.Not.Null, "" + nameof(MinWidthProperty) + " was not found");


            FieldInfo MaxWidthProperty = fields.FirstOrDefault(p => p.Name.Equals("MaxWidthProperty"));
            Assert.That(MaxWidthProperty, Is.Not.Null, "" + nameof(MaxWidthProperty) + " was not found");


            FieldInfo HeightProperty = fields.FirstOrDefault(p => p.Name.Equals("HeightProperty"));
            Assert.That(HeightProperty, Is.Not.Null, "" + nameof(HeightProperty) + " was not found");


            FieldInfo MinHeightProperty = fields.FirstOrDefault(p => p.Name.Equals("MinHeightProperty"));
            Assert.That(MinHeightProperty, Is.Not.Null, "" + nameof(MinHeightProperty) + " was not found");


            FieldInfo MaxHeightProperty = fields.FirstOrDefault(p => p.Name.Equals("MaxHeightProperty"));
            Assert.That(MaxHeightProperty, Is.Not.Null, "" + nameof(MaxHeightProperty) + " was not found");


            // FlowDirectionProperty is looked up as a field of the type under test, not as an
            // attached property on another class. Only what the list contains decides the result.
            FieldInfo FlowDirectionProperty = fields.FirstOrDefault(p => p.Name.Equals("FlowDirectionProperty"));
            Assert.That(FlowDirectionProperty, Is.Not.Null, "" + nameof(FlowDirectionProperty) + " was not found");


            FieldInfo MarginProperty = fields.FirstOrDefault(p => p.Name.Equals("MarginProperty"));
            Assert.That(MarginProperty, Is.Not.Null, "" + nameof(MarginProperty) + " was not found");


            FieldInfo HorizontalAlignmentProperty = fields.FirstOrDefault(p => p.Name.Equals("HorizontalAlignmentProperty"));
            Assert.That(HorizontalAlignmentProperty, Is.Not.Null, "" + nameof(HorizontalAlignmentProperty) + " was not found");


            FieldInfo VerticalAlignmentProperty = fields.FirstOrDefault(p => p.Name.Equals("VerticalAlignmentProperty"));
            Assert.That(VerticalAlignmentProperty, Is.Not.Null, "" + nameof(VerticalAlignmentProperty) + " was not found");


            FieldInfo FocusVisualStyleProperty = fields.FirstOrDefault(p => p.Name.Equals("FocusVisualStyleProperty"));
            Assert.That(FocusVisualStyleProperty, Is.Not.Null, "" + nameof(FocusVisualStyleProperty) + " was not found");


            FieldInfo CursorProperty = fields.FirstOrDefault(p => p.Name.Equals("CursorProperty"));
            Assert.That(CursorProperty, Is.Not.Null, "" + nameof(CursorProperty) + " was not found");


            FieldInfo ForceCursorProperty = fields.FirstOrDefault(p => p.Name.Equals("ForceCursorProperty"));
            Assert.That(ForceCursorProperty, Is.Not.Null, "" + nameof(ForceCursorProperty) + " was not found");


            FieldInfo ToolTipProperty = fields.FirstOrDefault(p => p.Name.Equals("ToolTipProperty"));
            Assert.That(ToolTipProperty, Is.Not.Null, "" + nameof(ToolTipProperty) + " was not found");


            FieldInfo ContextMenuProperty = fields.FirstOrDefault(p => p.Name.Equals("ContextMenuProperty"));
            Assert.That(ContextMenuProperty, Is.Not.Null, "" + nameof(ContextMenuProperty) + " was not found");


            // IsMouseDirectlyOverProperty through AreAnyTouchesCapturedWithinProperty are
            // UIElement's input-state properties, and all of them are read-only in WPF. They
            // describe runtime state, but the test only needs the fields to exist.
            FieldInfo IsMouseDirectlyOverProperty = fields.FirstOrDefault(p => p.Name.Equals("IsMouseDirectlyOverProperty"));
            Assert.That(IsMouseDirectlyOverProperty, Is.Not.Null, "" + nameof(IsMouseDirectlyOverProperty) + " was not found");


            FieldInfo IsMouseOverProperty = fields.FirstOrDefault(p => p.Name.Equals("IsMouseOverProperty"));
            Assert.That(IsMouseOverProperty, Is.Not.Null, "" + nameof(IsMouseOverProperty) + " was not found");


            FieldInfo IsStylusOverProperty = fields.FirstOrDefault(p => p.Name.Equals("IsStylusOverProperty"));
            Assert.That(IsStylusOverProperty, Is.Not.Null, "" + nameof(IsStylusOverProperty) + " was not found");


            FieldInfo IsKeyboardFocusWithinProperty = fields.FirstOrDefault(p => p.Name.Equals("IsKeyboardFocusWithinProperty"));
            Assert.That(IsKeyboardFocusWithinProperty, Is.Not.Null, "" + nameof(IsKeyboardFocusWithinProperty) + " was not found");


            FieldInfo IsMouseCapturedProperty = fields.FirstOrDefault(p => p.Name.Equals("IsMouseCapturedProperty"));
            Assert.That(IsMouseCapturedProperty, Is.Not.Null, "" + nameof(IsMouseCapturedProperty) + " was not found");


            FieldInfo IsMouseCaptureWithinProperty = fields.FirstOrDefault(p => p.Name.Equals("IsMouseCaptureWithinProperty"));
            Assert.That(IsMouseCaptureWithinProperty, Is.Not.Null, "" + nameof(IsMouseCaptureWithinProperty) + " was not found");


            FieldInfo IsStylusDirectlyOverProperty = fields.FirstOrDefault(p => p.Name.Equals("IsStylusDirectlyOverProperty"));
            Assert.That(IsStylusDirectlyOverProperty, Is.Not.Null, "" + nameof(IsStylusDirectlyOverProperty) + " was not found");


            FieldInfo IsStylusCapturedProperty = fields.FirstOrDefault(p => p.Name.Equals("IsStylusCapturedProperty"));
            Assert.That(IsStylusCapturedProperty, Is.Not.Null, "" + nameof(IsStylusCapturedProperty) + " was not found");


            FieldInfo IsStylusCaptureWithinProperty = fields.FirstOrDefault(p => p.Name.Equals("IsStylusCaptureWithinProperty"));
            Assert.That(IsStylusCaptureWithinProperty, Is.Not.Null, "" + nameof(IsStylusCaptureWithinProperty) + " was not found");


            FieldInfo IsKeyboardFocusedProperty = fields.FirstOrDefault(p => p.Name.Equals("IsKeyboardFocusedProperty"));
            Assert.That(IsKeyboardFocusedProperty, Is.Not.Null, "" + nameof(IsKeyboardFocusedProperty) + " was not found");


            // The four touch names differ only in their endings (DirectlyOver, Over, Captured,
            // CapturedWithin). The exact comparison keeps each one a separate requirement.
            FieldInfo AreAnyTouchesDirectlyOverProperty = fields.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesDirectlyOverProperty"));
            Assert.That(AreAnyTouchesDirectlyOverProperty, Is.Not.Null, "" + nameof(AreAnyTouchesDirectlyOverProperty) + " was not found");


            FieldInfo AreAnyTouchesOverProperty = fields.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesOverProperty"));
            Assert.That(AreAnyTouchesOverProperty, Is.Not.Null, "" + nameof(AreAnyTouchesOverProperty) + " was not found");


            FieldInfo AreAnyTouchesCapturedProperty = fields.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesCapturedProperty"));
            Assert.That(AreAnyTouchesCapturedProperty, Is.Not.Null, "" + nameof(AreAnyTouchesCapturedProperty) + " was not found");


            FieldInfo AreAnyTouchesCapturedWithinProperty = fields.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesCapturedWithinProperty"));
            Assert.That(AreAnyTouchesCapturedWithinProperty, Is.Not.Null, "" + nameof(AreAnyTouchesCapturedWithinProperty) + " was not found");


            // AllowDropProperty through IsManipulationEnabledProperty match names declared on
            // WPF's UIElement: drag and drop, transforms, opacity, effects, caching, Uid,
            // visibility, clipping, pixel snapping, focus, enabled state and hit testing.
            FieldInfo AllowDropProperty = fields.FirstOrDefault(p => p.Name.Equals("AllowDropProperty"));
            Assert.That(AllowDropProperty, Is.Not.Null, "" + nameof(AllowDropProperty) + " was not found");


            FieldInfo RenderTransformProperty = fields.FirstOrDefault(p => p.Name.Equals("RenderTransformProperty"));
            Assert.That(RenderTransformProperty, Is.Not.Null, "" + nameof(RenderTransformProperty) + " was not found");


            FieldInfo RenderTransformOriginProperty = fields.FirstOrDefault(p => p.Name.Equals("RenderTransformOriginProperty"));
            Assert.That(RenderTransformOriginProperty, Is.Not.Null, "" + nameof(RenderTransformOriginProperty) + " was not found");


            // OpacityProperty and DimOpacityProperty near the top are separate requirements.
            // Neither name matches the other, because the whole name is compared.
            FieldInfo OpacityProperty = fields.FirstOrDefault(p => p.Name.Equals("OpacityProperty"));
            Assert.That(OpacityProperty, Is.Not.Null, "" + nameof(OpacityProperty) + " was not found");


            FieldInfo OpacityMaskProperty = fields.FirstOrDefault(p => p.Name.Equals("OpacityMaskProperty"));
            Assert.That(OpacityMaskProperty, Is.Not.Null, "" + nameof(OpacityMaskProperty) + " was not found");


            // BitmapEffectProperty and BitmapEffectInputProperty are still required alongside
            // EffectProperty, so removing either of them fails the test even if EffectProperty
            // remains.
            FieldInfo BitmapEffectProperty = fields.FirstOrDefault(p => p.Name.Equals("BitmapEffectProperty"));
            Assert.That(BitmapEffectProperty, Is.Not.Null, "" + nameof(BitmapEffectProperty) + " was not found");


            FieldInfo EffectProperty = fields.FirstOrDefault(p => p.Name.Equals("EffectProperty"));
            Assert.That(EffectProperty, Is.Not.Null, "" + nameof(EffectProperty) + " was not found");


            FieldInfo BitmapEffectInputProperty = fields.FirstOrDefault(p => p.Name.Equals("BitmapEffectInputProperty"));
            Assert.That(BitmapEffectInputProperty, Is.Not.Null, "" + nameof(BitmapEffectInputProperty) + " was not found");


            FieldInfo CacheModeProperty = fields.FirstOrDefault(p => p.Name.Equals("CacheModeProperty"));
            Assert.That(CacheModeProperty, Is.Not.Null, "" + nameof(CacheModeProperty) + " was not found");


            FieldInfo UidProperty = fields.FirstOrDefault(p => p.Name.Equals("UidProperty"));
            Assert.That(UidProperty, Is.Not.Null, "" + nameof(UidProperty) + " was not found");


            FieldInfo VisibilityProperty = fields.FirstOrDefault(p => p.Name.Equals("VisibilityProperty"));
            Assert.That(VisibilityProperty, Is.Not.Null, "" + nameof(VisibilityProperty) + " was not found");


            FieldInfo ClipToBoundsProperty = fields.FirstOrDefault(p => p.Name.Equals("ClipToBoundsProperty"));
            Assert.That(ClipToBoundsProperty, Is.Not.Null, "" + nameof(ClipToBoundsProperty) + " was not found");


            FieldInfo ClipProperty = fields.FirstOrDefault(p => p.Name.Equals("ClipProperty"));
            Assert.That(ClipProperty, Is.Not.Null, "" + nameof(ClipProperty) + " was not found");


            FieldInfo SnapsToDevicePixelsProperty = fields.FirstOrDefault(p => p.Name.Equals("SnapsToDevicePixelsProperty"));
            Assert.That(SnapsToDevicePixelsProperty, Is.Not.Null, "" + nameof(SnapsToDevicePixelsProperty) + " was not found");


            // IsFocusedProperty and IsVisibleProperty are read-only in WPF, while
            // IsEnabledProperty and FocusableProperty are writable. All four are checked only for
            // presence.
            FieldInfo IsFocusedProperty = fields.FirstOrDefault(p => p.Name.Equals("IsFocusedProperty"));
            Assert.That(IsFocusedProperty, Is.Not.Null, "" + nameof(IsFocusedProperty) + " was not found");


            FieldInfo IsEnabledProperty = fields.FirstOrDefault(p => p.Name.Equals("IsEnabledProperty"));
            Assert.That(IsEnabledProperty, Is.Not.Null, "" + nameof(IsEnabledProperty) + " was not found");


            FieldInfo IsHitTestVisibleProperty = fields.FirstOrDefault(p => p.Name.Equals("IsHitTestVisibleProperty"));
            Assert.That(IsHitTestVisibleProperty, Is.Not.Null, "" + nameof(IsHitTestVisibleProperty) + " was not found");


            FieldInfo IsVisibleProperty = fields.FirstOrDefault(p => p.Name.Equals("IsVisibleProperty"));
            Assert.That(IsVisibleProperty, Is.Not.Null, "" + nameof(IsVisibleProperty) + " was not found");


            FieldInfo FocusableProperty = fields.FirstOrDefault(p => p.Name.Equals("FocusableProperty"));
            Assert.That(FocusableProperty, Is.Not.Null, "" + nameof(FocusableProperty) + " was not found");


            // This is the last lookup. Reaching the end of the method without a failed assertion
            // is what makes the test pass.
            FieldInfo IsManipulationEnabledProperty = fields.FirstOrDefault(p => p.Name.Equals("IsManipulationEnabledProperty"));
            // To cover another property, add the same lookup-and-assert pair and give the local
            // exactly the same name as the searched string, so the nameof message stays accurate.
            Assert.That(IsManipulationEnabledProperty, Is.Not.Null, "" + nameof(IsManipulationEnabledProperty) + " was not found");

        }
    }
}
