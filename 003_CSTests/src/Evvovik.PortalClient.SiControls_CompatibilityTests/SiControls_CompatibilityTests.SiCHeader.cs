/*
 * Checks by reflection that the SiCHeader control type still exposes a fixed set of fields under
 * expected names, so that renaming or removing one in the control makes an NUnit test fail. The
 * single test gets a list of FieldInfo objects for the type from the helper
 * getDependencyProperties. It then looks up each expected name in that list and asserts that the
 * lookup found something. The only state shared between the checks is that one list. The checks do
 * not depend on each other, except that the first failed assertion ends the test.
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
        #region Custom

        /// <summary>
        /// NUnit runs this as one test case, so all of the name checks below pass or fail together.
        /// A failure report names only the first missing field, and fixing it may reveal the next
        /// missing one on the following run. The method itself never creates a SiCHeader instance;
        /// it works on type metadata only.
        /// </summary>
        [Test]
        public void SiControls_CustomControls_SiCHeader_CheckPublicProperties()
        {
            // typeof binds to the control at compile time, so renaming or moving the SiCHeader
            // class breaks the build of this test project rather than failing at run time. Only
            // the member names below are checked as strings.
            Type type = typeof(SiControls.CustomControls.SiCHeader);
            // Every lookup below searches this one list, so its contents decide the outcome. A
            // name passes only if the helper returned a field with exactly that name, whether
            // SiCHeader declares it or the helper collected it from a base type. The list is only
            // read here, never changed.
            List<FieldInfo> fields = getDependencyProperties(type);

            // FirstOrDefault scans the list in order and returns null when no field matches, which
            // is what the next assertion tests. Name.Equals with one string argument is an
            // ordinal, case-sensitive comparison, so a field named stylePatternProperty would not
            // count. If two fields shared a name, the first one is taken, since the test only
            // cares that one exists.
            FieldInfo StylePatternField = fields.FirstOrDefault(p => p.Name.Equals("StylePatternProperty"));
            // Assert.That with Is.Not.Null throws on failure, so a missing field stops the method
            // here with the given message, and later names are never checked. Example: if the list
            // held only HeaderTextProperty and HeaderImageProperty, this lookup would return null.
            // The run would then fail with "StylePatternProperty was not found" without ever
            // reaching the HeaderImage check.
            Assert.That(StylePatternField, Is.Not.Null, "StylePatternProperty was not found");

            FieldInfo HeaderImageField = fields.FirstOrDefault(p => p.Name.Equals("HeaderImageProperty"));
            Assert.That(HeaderImageField, Is.Not.Null, "HeaderImageProperty was not found");

            FieldInfo HeaderTextField = fields.FirstOrDefault(p => p.Name.Equals("HeaderTextProperty"));
            Assert.That(HeaderTextField, Is.Not.Null, "HeaderTextProperty was not found");

            // The top and bottom separator flags are separate fields, each asserted on its own, so
            // finding one does not satisfy the check for the other.
            FieldInfo ShowTopSeparatorField = fields.FirstOrDefault(p => p.Name.Equals("ShowTopSeparatorProperty"));
            Assert.That(ShowTopSeparatorField, Is.Not.Null, "ShowTopSeparatorProperty was not found");

            FieldInfo ShowBottomSeparatorField = fields.FirstOrDefault(p => p.Name.Equals("ShowBottomSeparatorProperty"));
            Assert.That(ShowBottomSeparatorField, Is.Not.Null, "ShowBottomSeparatorProperty was not found");

            // From here on, the expected names cover content, brush, font, layout, input and
            // rendering fields. Each is checked the same way, and only the field's presence in the
            // list counts, not its type, its owning class, its default value or its metadata.
            FieldInfo ContentField = fields.FirstOrDefault(p => p.Name.Equals("ContentProperty"));
            Assert.That(ContentField, Is.Not.Null, "ContentProperty was not found");

            FieldInfo HasContentField = fields.FirstOrDefault(p => p.Name.Equals("HasContentProperty"));
            Assert.That(HasContentField, Is.Not.Null, "HasContentProperty was not found");

            FieldInfo ContentTemplateField = fields.FirstOrDefault(p => p.Name.Equals("ContentTemplateProperty"));
            Assert.That(ContentTemplateField, Is.Not.Null, "ContentTemplateProperty was not found");

            FieldInfo ContentTemplateSelectorField = fields.FirstOrDefault(p => p.Name.Equals("ContentTemplateSelectorProperty"));
            Assert.That(ContentTemplateSelectorField, Is.Not.Null, "ContentTemplateSelectorProperty was not found");

            FieldInfo ContentStringFormatField = fields.FirstOrDefault(p => p.Name.Equals("ContentStringFormatProperty"));
            Assert.That(ContentStringFormatField, Is.Not.Null, "ContentStringFormatProperty was not found");

            FieldInfo BorderBrushField = fields.FirstOrDefault(p => p.Name.Equals("BorderBrushProperty"));
            Assert.That(BorderBrushField, Is.Not.Null, "BorderBrushProperty was not found");

            FieldInfo BorderThicknessField = fields.FirstOrDefault(p => p.Name.Equals("BorderThicknessProperty"));
            Assert.That(BorderThicknessField, Is.Not.Null, "BorderThicknessProperty was not found");

            FieldInfo BackgroundField = fields.FirstOrDefault(p => p.Name.Equals("BackgroundProperty"));
            Assert.That(BackgroundField, Is.Not.Null, "BackgroundProperty was not found");

            FieldInfo ForegroundField = fields.FirstOrDefault(p => p.Name.Equals("ForegroundProperty"));
            Assert.That(ForegroundField, Is.Not.Null, "ForegroundProperty was not found");

            // The font names are checked one at a time rather than by a combined count. Dropping
            // any single one from the list fails the test even if all the others remain.
            FieldInfo FontFamilyField = fields.FirstOrDefault(p => p.Name.Equals("FontFamilyProperty"));
            Assert.That(FontFamilyField, Is.Not.Null, "FontFamilyProperty was not found");

            FieldInfo FontSizeField = fields.FirstOrDefault(p => p.Name.Equals("FontSizeProperty"));
            Assert.That(FontSizeField, Is.Not.Null, "FontSizeProperty was not found");

            FieldInfo FontStretchField = fields.FirstOrDefault(p => p.Name.Equals("FontStretchProperty"));
            Assert.That(FontStretchField, Is.Not.Null, "FontStretchProperty was not found");

            FieldInfo FontStyleField = fields.FirstOrDefault(p => p.Name.Equals("FontStyleProperty"));
            Assert.That(FontStyleField, Is.Not.Null, "FontStyleProperty was not found");

            FieldInfo FontWeightField = fields.FirstOrDefault(p => p.Name.Equals("FontWeightProperty"));
            Assert.That(FontWeightField, Is.Not.Null, "FontWeightProperty was not found");

            FieldInfo HorizontalContentAlignmentField = fields.FirstOrDefault(p => p.Name.Equals("HorizontalContentAlignmentProperty"));
            Assert.That(HorizontalContentAlignmentField, Is.Not.Null, "HorizontalContentAlignmentProperty was not found");

            FieldInfo VerticalContentAlignmentField = fields.FirstOrDefault(p => p.Name.Equals("VerticalContentAlignmentProperty"));
            Assert.That(VerticalContentAlignmentField, Is.Not.Null, "VerticalContentAlignmentProperty was not found");

            // Each assertion message repeats the exact name being searched. When adding a new
            // expected field, keep the string in FirstOrDefault and the message in step, or a
            // failure would report a different name than the one that was missing.
            FieldInfo TabIndexField = fields.FirstOrDefault(p => p.Name.Equals("TabIndexProperty"));
            Assert.That(TabIndexField, Is.Not.Null, "TabIndexProperty was not found");

            FieldInfo IsTabStopField = fields.FirstOrDefault(p => p.Name.Equals("IsTabStopProperty"));
            Assert.That(IsTabStopField, Is.Not.Null, "IsTabStopProperty was not found");

            FieldInfo PaddingField = fields.FirstOrDefault(p => p.Name.Equals("PaddingProperty"));
            Assert.That(PaddingField, Is.Not.Null, "PaddingProperty was not found");

            // Each check is a self-contained pair of lines: the lookup result is used only by the
            // assertion right after it. A check can therefore be added or removed without touching
            // the others.
            FieldInfo TemplateField = fields.FirstOrDefault(p => p.Name.Equals("TemplateProperty"));
            Assert.That(TemplateField, Is.Not.Null, "TemplateProperty was not found");

            FieldInfo StyleField = fields.FirstOrDefault(p => p.Name.Equals("StyleProperty"));
            Assert.That(StyleField, Is.Not.Null, "StyleProperty was not found");

            FieldInfo OverridesDefaultStyleField = fields.FirstOrDefault(p => p.Name.Equals("OverridesDefaultStyleProperty"));
            Assert.That(OverridesDefaultStyleField, Is.Not.Null, "OverridesDefaultStyleProperty was not found");

            FieldInfo UseLayoutRoundingField = fields.FirstOrDefault(p => p.Name.Equals("UseLayoutRoundingProperty"));
            Assert.That(UseLayoutRoundingField, Is.Not.Null, "UseLayoutRoundingProperty was not found");

            FieldInfo DataContextField = fields.FirstOrDefault(p => p.Name.Equals("DataContextProperty"));
            Assert.That(DataContextField, Is.Not.Null, "DataContextProperty was not found");

            FieldInfo BindingGroupField = fields.FirstOrDefault(p => p.Name.Equals("BindingGroupProperty"));
            Assert.That(BindingGroupField, Is.Not.Null, "BindingGroupProperty was not found");

            FieldInfo LanguageField = fields.FirstOrDefault(p => p.Name.Equals("LanguageProperty"));
            Assert.That(LanguageField, Is.Not.Null, "LanguageProperty was not found");

            FieldInfo NameField = fields.FirstOrDefault(p => p.Name.Equals("NameProperty"));
            Assert.That(NameField, Is.Not.Null, "NameProperty was not found");

            FieldInfo TagField = fields.FirstOrDefault(p => p.Name.Equals("TagProperty"));
            Assert.That(TagField, Is.Not.Null, "TagProperty was not found");

            FieldInfo InputScopeField = fields.FirstOrDefault(p => p.Name.Equals("InputScopeProperty"));
            Assert.That(InputScopeField, Is.Not.Null, "InputScopeProperty was not found");

            // For ActualWidth and ActualHeight, as for every other name, the test cannot tell a
            // writable field from one whose value is only computed. A field present under this
            // name passes whatever it represents.
            FieldInfo ActualWidthField = fields.FirstOrDefault(p => p.Name.Equals("ActualWidthProperty"));
            Assert.That(ActualWidthField, Is.Not.Null, "ActualWidthProperty was not found");

            FieldInfo ActualHeightField = fields.FirstOrDefault(p => p.Name.Equals("ActualHeightProperty"));
            Assert.That(ActualHeightField, Is.Not.Null, "ActualHeightProperty was not found");

            FieldInfo LayoutTransformField = fields.FirstOrDefault(p => p.Name.Equals("LayoutTransformProperty"));
            Assert.That(LayoutTransformField, Is.Not.Null, "LayoutTransformProperty was not found");

            // Width and its Min and Max companions are checked separately. A list that kept
            // WidthProperty but lost MinWidthProperty still fails, at the MinWidth assertion.
            FieldInfo WidthField = fields.FirstOrDefault(p => p.Name.Equals("WidthProperty"));
            Assert.That(WidthField, Is.Not.Null, "WidthProperty was not found");

            FieldInfo MinWidthField = fields.FirstOrDefault(p => p.Name.Equals("MinWidthProperty"));
            Assert.That(MinWidthField, Is.Not.Null, "MinWidthProperty was not found");

            FieldInfo MaxWidthField = fields.FirstOrDefault(p => p.Name.Equals("MaxWidthProperty"));
            Assert.That(MaxWidthField, Is.Not.Null, "MaxWidthProperty was not found");

            FieldInfo HeightField = fields.FirstOrDefault(p => p.Name.Equals("HeightProperty"));
            Assert.That(HeightField, Is.Not.Null, "HeightProperty was not found");

            FieldInfo MinHeightField = fields.FirstOrDefault(p => p.Name.Equals("MinHeightProperty"));
            Assert.That(MinHeightField, Is.Not.Null, "MinHeightProperty was not found");

            FieldInfo MaxHeightField = fields.FirstOrDefault(p => p.Name.Equals("MaxHeightProperty"));
            Assert.That(MaxHeightField, Is.Not.Null, "MaxHeightProperty was not found");

            FieldInfo FlowDirectionField = fields.FirstOrDefault(p => p.Name.Equals("FlowDirectionProperty"));
            Assert.That(FlowDirectionField, Is.Not.Null, "FlowDirectionProperty was not found");

            FieldInfo MarginField = fields.FirstOrDefault(p => p.Name.Equals("MarginProperty"));
            Assert.That(MarginField, Is.Not.Null, "MarginProperty was not found");

            FieldInfo HorizontalAlignmentField = fields.FirstOrDefault(p => p.Name.Equals("HorizontalAlignmentProperty"));
            Assert.That(HorizontalAlignmentField, Is.Not.Null, "HorizontalAlignmentProperty was not found");

            FieldInfo VerticalAlignmentField = fields.FirstOrDefault(p => p.Name.Equals("VerticalAlignmentProperty"));
            Assert.That(VerticalAlignmentField, Is.Not.Null, "VerticalAlignmentProperty was not found");

            FieldInfo FocusVisualStyleField = fields.FirstOrDefault(p => p.Name.Equals("FocusVisualStyleProperty"));
            Assert.That(FocusVisualStyleField, Is.Not.Null, "FocusVisualStyleProperty was not found");

            FieldInfo CursorField = fields.FirstOrDefault(p => p.Name.Equals("CursorProperty"));
            Assert.That(CursorField, Is.Not.Null, "CursorProperty was not found");

            FieldInfo ForceCursorField = fields.FirstOrDefault(p => p.Name.Equals("ForceCursorProperty"));
            Assert.That(ForceCursorField, Is.Not.Null, "ForceCursorProperty was not found");

            FieldInfo ToolTipField = fields.FirstOrDefault(p => p.Name.Equals("ToolTipProperty"));
            Assert.That(ToolTipField, Is.Not.Null, "ToolTipProperty was not found");

            FieldInfo ContextMenuField = fields.FirstOrDefault(p => p.Name.Equals("ContextMenuProperty"));
            Assert.That(ContextMenuField, Is.Not.Null, "ContextMenuProperty was not found");

            // The mouse, stylus and keyboard state names that follow are matched by whole name,
            // not by prefix. Equals needs the full string, so IsMouseOverProperty is not satisfied
            // by IsMouseDirectlyOverProperty, or the reverse.
            FieldInfo IsMouseDirectlyOverField = fields.FirstOrDefault(p => p.Name.Equals("IsMouseDirectlyOverProperty"));
            Assert.That(IsMouseDirectlyOverField, Is.Not.Null, "IsMouseDirectlyOverProperty was not found");

            FieldInfo IsMouseOverField = fields.FirstOrDefault(p => p.Name.Equals("IsMouseOverProperty"));
            Assert.That(IsMouseOverField, Is.Not.Null, "IsMouseOverProperty was not found");

            FieldInfo IsStylusOverField = fields.FirstOrDefault(p => p.Name.Equals("IsStylusOverProperty"));
            Assert.That(IsStylusOverField, Is.Not.Null, "IsStylusOverProperty was not found");

            FieldInfo IsKeyboardFocusWithinField = fields.FirstOrDefault(p => p.Name.Equals("IsKeyboardFocusWithinProperty"));
            Assert.That(IsKeyboardFocusWithinField, Is.Not.Null, "IsKeyboardFocusWithinProperty was not found");

            FieldInfo IsMouseCapturedField = fields.FirstOrDefault(p => p.Name.Equals("IsMouseCapturedProperty"));
            Assert.That(IsMouseCapturedField, Is.Not.Null, "IsMouseCapturedProperty was not found");

            FieldInfo IsMouseCaptureWithinField = fields.FirstOrDefault(p => p.Name.Equals("IsMouseCaptureWithinProperty"));
            Assert.That(IsMouseCaptureWithinField, Is.Not.Null, "IsMouseCaptureWithinProperty was not found");

            FieldInfo IsStylusDirectlyOverField = fields.FirstOrDefault(p => p.Name.Equals("IsStylusDirectlyOverProperty"));
            Assert.That(IsStylusDirectlyOverField, Is.Not.Null, "IsStylusDirectlyOverProperty was not found");

            FieldInfo IsStylusCapturedField = fields.FirstOrDefault(p => p.Name.Equals("IsStylusCapturedProperty"));
            Assert.That(IsStylusCapturedField, Is.Not.Null, "IsStylusCapturedProperty was not found");

            FieldInfo IsStylusCaptureWithinField = fields.FirstOrDefault(p => p.Name.Equals("IsStylusCaptureWithinProperty"));
            Assert.That(IsStylusCaptureWithinField, Is.Not.Null, "IsStylusCaptureWithinProperty was not found");

            FieldInfo IsKeyboardFocusedField = fields.FirstOrDefault(p => p.Name.Equals("IsKeyboardFocusedProperty"));
            Assert.That(IsKeyboardFocusedField, Is.Not.Null, "IsKeyboardFocusedProperty was not found");

            // FirstOrDefault starts again from the head of the list for every name, so the method
            // does up to one full scan per expected name. With 86 names and a list of 100 fields,
            // the worst case is 86 × 100 = 8,600 name comparisons. That is cheap, but it grows
            // with every name added.
            FieldInfo AreAnyTouchesDirectlyOverField = fields.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesDirectlyOverProperty"));
            Assert.That(AreAnyTouchesDirectlyOverField, Is.Not.Null, "AreAnyTouchesDirectlyOverProperty was not found");

            FieldInfo AreAnyTouchesOverField = fields.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesOverProperty"));
            Assert.That(AreAnyTouchesOverField, Is.Not.Null, "AreAnyTouchesOverProperty was not found");

            FieldInfo AreAnyTouchesCapturedField = fields.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesCapturedProperty"));
            Assert.That(AreAnyTouchesCapturedField, Is.Not.Null, "AreAnyTouchesCapturedProperty was not found");

            FieldInfo AreAnyTouchesCapturedWithinField = fields.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesCapturedWithinProperty"));
            Assert.That(AreAnyTouchesCapturedWithinField, Is.Not.Null, "AreAnyTouchesCapturedWithinProperty was not found");

            FieldInfo AllowDropField = fields.FirstOrDefault(p => p.Name.Equals("AllowDropProperty"));
            Assert.That(AllowDropField, Is.Not.Null, "AllowDropProperty was not found");

            // RenderTransformOrigin is searched after RenderTransform, but neither search depends
            // on the other. The order of the checks only decides which missing name is reported
            // first when several are absent.
            FieldInfo RenderTransformField = fields.FirstOrDefault(p => p.Name.Equals("RenderTransformProperty"));
            Assert.That(RenderTransformField, Is.Not.Null, "RenderTransformProperty was not found");

            FieldInfo RenderTransformOriginField = fields.FirstOrDefault(p => p.Name.Equals("RenderTransformOriginProperty"));
            Assert.That(RenderTransformOriginField, Is.Not.Null, "RenderTransformOriginProperty was not found");

            FieldInfo OpacityField = fields.FirstOrDefault(p => p.Name.Equals("OpacityProperty"));
            Assert.That(OpacityField, Is.Not.Null, "OpacityProperty was not found");

            FieldInfo OpacityMaskField = fields.FirstOrDefault(p => p.Name.Equals("OpacityMaskProperty"));
            Assert.That(OpacityMaskField, Is.Not.Null, "OpacityMaskProperty was not found");

            // Attributes on a field, such as an Obsolete marker, are not inspected; only the field
            // name is compared.
            FieldInfo BitmapEffectField = fields.FirstOrDefault(p => p.Name.Equals("BitmapEffectProperty"));
            Assert.That(BitmapEffectField, Is.Not.Null, "BitmapEffectProperty was not found");

            FieldInfo EffectField = fields.FirstOrDefault(p => p.Name.Equals("EffectProperty"));
            Assert.That(EffectField, Is.Not.Null, "EffectProperty was not found");

            FieldInfo BitmapEffectInputField = fields.FirstOrDefault(p => p.Name.Equals("BitmapEffectInputProperty"));
            Assert.That(BitmapEffectInputField, Is.Not.Null, "BitmapEffectInputProperty was not found");

            FieldInfo CacheModeField = fields.FirstOrDefault(p => p.Name.Equals("CacheModeProperty"));
            Assert.That(CacheModeField, Is.Not.Null, "CacheModeProperty was not found");

            // A CLR property named Uid, Visibility or Clip without a matching field in the list
            // would not satisfy these checks. The test searches the field list for the name with
            // the Property suffix.
            FieldInfo UidField = fields.FirstOrDefault(p => p.Name.Equals("UidProperty"));
            Assert.That(UidField, Is.Not.Null, "UidProperty was not found");

            FieldInfo VisibilityField = fields.FirstOrDefault(p => p.Name.Equals("VisibilityProperty"));
            Assert.That(VisibilityField, Is.Not.Null, "VisibilityProperty was not found");

            FieldInfo ClipToBoundsField = fields.FirstOrDefault(p => p.Name.Equals("ClipToBoundsProperty"));
            Assert.That(ClipToBoundsField, Is.Not.Null, "ClipToBoundsProperty was not found");

            FieldInfo ClipField = fields.FirstOrDefault(p => p.Name.Equals("ClipProperty"));
            Assert.That(ClipField, Is.Not.Null, "ClipProperty was not found");

            FieldInfo SnapsToDevicePixelsField = fields.FirstOrDefault(p => p.Name.Equals("SnapsToDevicePixelsProperty"));
            Assert.That(SnapsToDevicePixelsField, Is.Not.Null, "SnapsToDevicePixelsProperty was not found");

            FieldInfo IsFocusedField = fields.FirstOrDefault(p => p.Name.Equals("IsFocusedProperty"));
            Assert.That(IsFocusedField, Is.Not.Null, "IsFocusedProperty was not found");

            FieldInfo IsEnabledField = fields.FirstOrDefault(p => p.Name.Equals("IsEnabledProperty"));
            Assert.That(IsEnabledField, Is.Not.Null, "IsEnabledProperty was not found");

            FieldInfo IsHitTestVisibleField = fields.FirstOrDefault(p => p.Name.Equals("IsHitTestVisibleProperty"));
            Assert.That(IsHitTestVisibleField, Is.Not.Null, "IsHitTestVisibleProperty was not found");

            FieldInfo IsVisibleField = fields.FirstOrDefault(p => p.Name.Equals("IsVisibleProperty"));
            Assert.That(IsVisibleField, Is.Not.Null, "IsVisibleProperty was not found");

            FieldInfo FocusableField = fields.FirstOrDefault(p => p.Name.Equals("FocusableProperty"));
            Assert.That(FocusableField, Is.Not.Null, "FocusableProperty was not found");

            // This is the last check. If it passes, the method returns normally and NUnit records
            // the test as passed, which means every one of the 86 names was found in the list.
            FieldInfo IsManipulationEnabledField = fields.FirstOrDefault(p => p.Name.Equals("IsManipulationEnabledProperty"));
            Assert.That(IsManipulationEnabledField, Is.Not.Null, "IsManipulationEnabledProperty was not found");
        }
        #endregion
    }
}
