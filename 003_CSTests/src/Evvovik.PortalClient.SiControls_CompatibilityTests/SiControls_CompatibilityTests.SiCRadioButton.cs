/*
 * Uses reflection to check that SiCRadioButton still exposes a fixed set of dependency-property
 * fields, so that a change to the control library or to the WPF classes beneath it shows up as a
 * failed test. The one test asks getDependencyProperties for a FieldInfo list for the type. It
 * then looks up each expected name by exact, case-sensitive match and asserts that the result is
 * not null. The checks run in a fixed order and stop at the first missing name. Only presence is
 * tested; field type, declaring class, metadata and any extra fields are never compared.
 */
using System.Windows;
using SiControls.CustomControls;
using System.Collections.Generic;
using System.Linq;
using NUnit.Framework;
using System.Reflection;
using System;
using SiControls.CustomControls.CustomConverter;
using SiControls.CustomWPFControls;
using System.Windows.Controls;

namespace Evvovik.PortalClient.SiControls_CompatibilityTests
{
    public partial class SiControls_CompatibilityTests
    {
        /// <summary>
        /// This is an NUnit test with no parameters and no setup in this part of the class. Its
        /// body only reads type metadata and never constructs a SiCRadioButton, so nothing here
        /// needs a live window.
        /// </summary>
        [Test]
        public void SiControls_CustomControls_SiCRadioButton_CheckPublicProperties()
        {
            // The lookups below never refer to the type again. To reuse this test for another
            // control, change this line and the list of expected names.
            Type type = typeof(SiCRadioButton);
            // Every lookup below searches this single list, so it is built once. If the helper
            // returned null, the first FirstOrDefault call would throw ArgumentNullException, and
            // the test would end as an error rather than with one of the assertion messages. If
            // the list were empty, the first assertion would fail with the StylePatternProperty
            // message.
            List<FieldInfo> objectDependencyInfo = getDependencyProperties(type);
            // checking should be made for several .net versions
            // to change .net version manually modify System.Windows.Controls.RadioButton's reflection data: most controls have this base
            //StylePatternProperty, IsContentTextOutsideProperty, IsOutsideContentHitTestVisibleProperty, IsContentQuadraticProperty, ContentTextProperty, CheckedContentTextProperty, AutoToggleProperty, CheckedContentProperty, CheckedContentAsContentProperty, GroupNameProperty, IsCheckedProperty, IsThreeStateProperty, CommandProperty, CommandParameterProperty, CommandTargetProperty, IsPressedProperty, ClickModeProperty, ContentProperty, HasContentProperty, ContentTemplateProperty, ContentTemplateSelectorProperty, ContentStringFormatProperty, BorderBrushProperty, BorderThicknessProperty, BackgroundProperty, ForegroundProperty, FontFamilyProperty, FontSizeProperty, FontStretchProperty, FontStyleProperty, FontWeightProperty, HorizontalContentAlignmentProperty, VerticalContentAlignmentProperty, TabIndexProperty, IsTabStopProperty, PaddingProperty, TemplateProperty, StyleProperty, OverridesDefaultStyleProperty, UseLayoutRoundingProperty, DataContextProperty, BindingGroupProperty, LanguageProperty, NameProperty, TagProperty, InputScopeProperty, ActualWidthProperty, ActualHeightProperty, LayoutTransformProperty, WidthProperty, MinWidthProperty, MaxWidthProperty, HeightProperty, MinHeightProperty, MaxHeightProperty, FlowDirectionProperty, MarginProperty, HorizontalAlignmentProperty, VerticalAlignmentProperty, FocusVisualStyleProperty, CursorProperty, ForceCursorProperty, ToolTipProperty, ContextMenuProperty, IsMouseDirectlyOverProperty, IsMouseOverProperty, IsStylusOverProperty, IsKeyboardFocusWithinProperty, IsMouseCapturedProperty, IsMouseCaptureWithinProperty, IsStylusDirectlyOverProperty, IsStylusCapturedProperty, IsStylusCaptureWithinProperty, IsKeyboardFocusedProperty, AreAnyTouchesDirectlyOverProperty, AreAnyTouchesOverProperty, AreAnyTouchesCapturedProperty, AreAnyTouchesCapturedWithinProperty, AllowDropProperty, RenderTransformProperty, RenderTransformOriginProperty, OpacityProperty, OpacityMaskProperty, BitmapEffectProperty, EffectProperty, BitmapEffectInputProperty, CacheModeProperty, UidProperty, VisibilityProperty, ClipToBoundsProperty, ClipProperty, SnapsToDevicePixelsProperty, IsFocusedProperty, IsEnabledProperty, IsHitTestVisibleProperty, IsVisibleProperty, FocusableProperty, IsManipulationEnabledProperty
            FieldInfo theStylePatternField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("StylePatternProperty"));
            // Assert.That throws on the first missing name, so a run reports only one absent
            // property at a time. For example, if both GroupNameProperty and IsPressedProperty
            // were gone, only the GroupNameProperty message would appear; the second would show up
            // only after the first was restored.
            Assert.That(theStylePatternField, Is.Not.Null, "StylePatternProperty was not found");

            // Equals is an ordinal, case-sensitive comparison of the whole string. A field named
            // isContentTextOutsideProperty, or IsContentTextOutside without the suffix, would not
            // match, and the assertion would fail.
            FieldInfo theIsContentTextOutsideField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("IsContentTextOutsideProperty"));
            // Each message repeats the name used in the lookup just above it. When a pair is
            // copied and edited, both strings must change together, or a failure will name the
            // wrong property.
            Assert.That(theIsContentTextOutsideField, Is.Not.Null, "IsContentTextOutsideProperty was not found");

            // This name and its neighbours, from StylePatternProperty through
            // CheckedContentAsContentProperty, do not exist on the WPF classes RadioButton,
            // ToggleButton, ButtonBase, ContentControl, Control, FrameworkElement or UIElement.
            // They must therefore be declared outside WPF, so a failure in this block points to
            // the control library rather than to a change of .NET version.
            FieldInfo theIsOutsideContentHitTestVisibleField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("IsOutsideContentHitTestVisibleProperty"));
            Assert.That(theIsOutsideContentHitTestVisibleField, Is.Not.Null, "IsOutsideContentHitTestVisibleProperty was not found");

            FieldInfo theIsContentQuadraticField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("IsContentQuadraticProperty"));
            Assert.That(theIsContentQuadraticField, Is.Not.Null, "IsContentQuadraticProperty was not found");

            FieldInfo theContentTextField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("ContentTextProperty"));
            Assert.That(theContentTextField, Is.Not.Null, "ContentTextProperty was not found");

            // Whole-string matching keeps near names apart. Searching for ContentTextProperty
            // never returns CheckedContentTextProperty, and this search never returns
            // ContentTextProperty, because neither name equals the other even though one contains
            // the other.
            FieldInfo theCheckedContentTextField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("CheckedContentTextProperty"));
            Assert.That(theCheckedContentTextField, Is.Not.Null, "CheckedContentTextProperty was not found");

            FieldInfo theAutoToggleField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("AutoToggleProperty"));
            Assert.That(theAutoToggleField, Is.Not.Null, "AutoToggleProperty was not found");

            // FirstOrDefault returns the first matching entry. If the list held two fields with
            // the same name, for instance one declared with new in a derived class and one in its
            // base, either one would satisfy this check, and the test cannot tell which class
            // supplied it.
            FieldInfo theCheckedContentField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("CheckedContentProperty"));
            Assert.That(theCheckedContentField, Is.Not.Null, "CheckedContentProperty was not found");

            FieldInfo theCheckedContentAsContentField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("CheckedContentAsContentProperty"));
            Assert.That(theCheckedContentAsContentField, Is.Not.Null, "CheckedContentAsContentProperty was not found");

            // GroupNameProperty is the first name here that WPF's RadioButton itself declares.
            // From this point the expected names climb the base chain in order, so the position of
            // a failing name shows which class in the hierarchy lost the property.
            FieldInfo theGroupNameField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("GroupNameProperty"));
            Assert.That(theGroupNameField, Is.Not.Null, "GroupNameProperty was not found");

            // IsCheckedProperty and IsThreeStateProperty belong to WPF's ToggleButton, the next
            // class up from RadioButton.
            FieldInfo theIsCheckedField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("IsCheckedProperty"));
            Assert.That(theIsCheckedField, Is.Not.Null, "IsCheckedProperty was not found");

            FieldInfo theIsThreeStateField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("IsThreeStateProperty"));
            Assert.That(theIsThreeStateField, Is.Not.Null, "IsThreeStateProperty was not found");

            // CommandProperty through ClickModeProperty are the five ButtonBase properties checked
            // here. IsPressedProperty is read-only in WPF, but only the field name is compared, so
            // it is found the same way as the writable ones.
            FieldInfo theCommandField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("CommandProperty"));
            Assert.That(theCommandField, Is.Not.Null, "CommandProperty was not found");

            FieldInfo theCommandParameterField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("CommandParameterProperty"));
            Assert.That(theCommandParameterField, Is.Not.Null, "CommandParameterProperty was not found");

            FieldInfo theCommandTargetField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("CommandTargetProperty"));
            Assert.That(theCommandTargetField, Is.Not.Null, "CommandTargetProperty was not found");

            FieldInfo theIsPressedField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("IsPressedProperty"));
            Assert.That(theIsPressedField, Is.Not.Null, "IsPressedProperty was not found");

            FieldInfo theClickModeField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("ClickModeProperty"));
            Assert.That(theClickModeField, Is.Not.Null, "ClickModeProperty was not found");

            // ContentProperty through ContentStringFormatProperty come from ContentControl. Exact
            // matching matters here: a list containing CheckedContentProperty but lacking
            // ContentProperty still fails this check, because Equals does not accept a name that
            // only ends with the searched text.
            FieldInfo theContentField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("ContentProperty"));
            Assert.That(theContentField, Is.Not.Null, "ContentProperty was not found");

            // HasContentProperty is read-only in WPF and is matched purely by name, like every
            // other entry.
            FieldInfo theHasContentField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("HasContentProperty"));
            Assert.That(theHasContentField, Is.Not.Null, "HasContentProperty was not found");

            FieldInfo theContentTemplateField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("ContentTemplateProperty"));
            Assert.That(theContentTemplateField, Is.Not.Null, "ContentTemplateProperty was not found");

            FieldInfo theContentTemplateSelectorField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("ContentTemplateSelectorProperty"));
            Assert.That(theContentTemplateSelectorField, Is.Not.Null, "ContentTemplateSelectorProperty was not found");

            FieldInfo theContentStringFormatField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("ContentStringFormatProperty"));
            Assert.That(theContentStringFormatField, Is.Not.Null, "ContentStringFormatProperty was not found");

            // BorderBrushProperty through TemplateProperty are the Control-level properties:
            // brushes, font settings, content alignment, tab order, padding and template.
            FieldInfo theBorderBrushField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("BorderBrushProperty"));
            Assert.That(theBorderBrushField, Is.Not.Null, "BorderBrushProperty was not found");

            FieldInfo theBorderThicknessField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("BorderThicknessProperty"));
            Assert.That(theBorderThicknessField, Is.Not.Null, "BorderThicknessProperty was not found");

            FieldInfo theBackgroundField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("BackgroundProperty"));
            Assert.That(theBackgroundField, Is.Not.Null, "BackgroundProperty was not found");

            FieldInfo theForegroundField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("ForegroundProperty"));
            Assert.That(theForegroundField, Is.Not.Null, "ForegroundProperty was not found");

            FieldInfo theFontFamilyField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("FontFamilyProperty"));
            Assert.That(theFontFamilyField, Is.Not.Null, "FontFamilyProperty was not found");

            // The font group (family, size, stretch, style and weight) is checked one property at
            // a time. Losing any one of them fails the test on its own message, even if the other
            // four are still present.
            FieldInfo theFontSizeField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("FontSizeProperty"));
            Assert.That(theFontSizeField, Is.Not.Null, "FontSizeProperty was not found");

            FieldInfo theFontStretchField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("FontStretchProperty"));
            Assert.That(theFontStretchField, Is.Not.Null, "FontStretchProperty was not found");

            FieldInfo theFontStyleField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("FontStyleProperty"));
            Assert.That(theFontStyleField, Is.Not.Null, "FontStyleProperty was not found");

            FieldInfo theFontWeightField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("FontWeightProperty"));
            Assert.That(theFontWeightField, Is.Not.Null, "FontWeightProperty was not found");

            FieldInfo theHorizontalContentAlignmentField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("HorizontalContentAlignmentProperty"));
            Assert.That(theHorizontalContentAlignmentField, Is.Not.Null, "HorizontalContentAlignmentProperty was not found");

            FieldInfo theVerticalContentAlignmentField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("VerticalContentAlignmentProperty"));
            Assert.That(theVerticalContentAlignmentField, Is.Not.Null, "VerticalContentAlignmentProperty was not found");

            // TabIndexProperty and IsTabStopProperty are also Control members and sit between the
            // alignment and padding checks so that the order follows the base chain.
            FieldInfo theTabIndexField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("TabIndexProperty"));
            Assert.That(theTabIndexField, Is.Not.Null, "TabIndexProperty was not found");

            FieldInfo theIsTabStopField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("IsTabStopProperty"));
            Assert.That(theIsTabStopField, Is.Not.Null, "IsTabStopProperty was not found");

            FieldInfo thePaddingField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("PaddingProperty"));
            Assert.That(thePaddingField, Is.Not.Null, "PaddingProperty was not found");

            FieldInfo theTemplateField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("TemplateProperty"));
            Assert.That(theTemplateField, Is.Not.Null, "TemplateProperty was not found");

            // StyleProperty starts the FrameworkElement block, which runs through
            // ContextMenuProperty. It includes data context, binding group, language, name, tag,
            // sizing, margin, alignment, cursor, tooltip and context menu.
            FieldInfo theStyleField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("StyleProperty"));
            Assert.That(theStyleField, Is.Not.Null, "StyleProperty was not found");

            FieldInfo theOverridesDefaultStyleField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("OverridesDefaultStyleProperty"));
            Assert.That(theOverridesDefaultStyleField, Is.Not.Null, "OverridesDefaultStyleProperty was not found");

            FieldInfo theUseLayoutRoundingField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("UseLayoutRoundingProperty"));
            Assert.That(theUseLayoutRoundingField, Is.Not.Null, "UseLayoutRoundingProperty was not found");

            // DataContextProperty and BindingGroupProperty are checked only for presence. Whether
            // their values are inherited down the element tree is not examined.
            FieldInfo theDataContextField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("DataContextProperty"));
            Assert.That(theDataContextField, Is.Not.Null, "DataContextProperty was not found");

            FieldInfo theBindingGroupField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("BindingGroupProperty"));
            Assert.That(theBindingGroupField, Is.Not.Null, "BindingGroupProperty was not found");

            FieldInfo theLanguageField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("LanguageProperty"));
            Assert.That(theLanguageField, Is.Not.Null, "LanguageProperty was not found");

            FieldInfo theNameField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("NameProperty"));
            Assert.That(theNameField, Is.Not.Null, "NameProperty was not found");

            FieldInfo theTagField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("TagProperty"));
            Assert.That(theTagField, Is.Not.Null, "TagProperty was not found");

            FieldInfo theInputScopeField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("InputScopeProperty"));
            Assert.That(theInputScopeField, Is.Not.Null, "InputScopeProperty was not found");

            // ActualWidthProperty and ActualHeightProperty are read-only in WPF. The test still
            // expects a field with exactly these names in the list and treats them the same as
            // writable ones.
            FieldInfo theActualWidthField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("ActualWidthProperty"));
            Assert.That(theActualWidthField, Is.Not.Null, "ActualWidthProperty was not found");

            FieldInfo theActualHeightField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("ActualHeightProperty"));
            Assert.That(theActualHeightField, Is.Not.Null, "ActualHeightProperty was not found");

            FieldInfo theLayoutTransformField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("LayoutTransformProperty"));
            Assert.That(theLayoutTransformField, Is.Not.Null, "LayoutTransformProperty was not found");

            // The six size limits (Width, MinWidth, MaxWidth, Height, MinHeight, MaxHeight) are
            // checked separately, so a run names exactly which one is missing rather than
            // reporting the group.
            FieldInfo theWidthField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("WidthProperty"));
            Assert.That(theWidthField, Is.Not.Null, "WidthProperty was not found");

            FieldInfo theMinWidthField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("MinWidthProperty"));
            Assert.That(theMinWidthField, Is.Not.Null, "MinWidthProperty was not found");

            FieldInfo theMaxWidthField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("MaxWidthProperty"));
            Assert.That(theMaxWidthField, Is.Not.Null, "MaxWidthProperty was not found");

            FieldInfo theHeightField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("HeightProperty"));
            Assert.That(theHeightField, Is.Not.Null, "HeightProperty was not found");

            FieldInfo theMinHeightField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("MinHeightProperty"));
            Assert.That(theMinHeightField, Is.Not.Null, "MinHeightProperty was not found");

            FieldInfo theMaxHeightField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("MaxHeightProperty"));
            Assert.That(theMaxHeightField, Is.Not.Null, "MaxHeightProperty was not found");

            FieldInfo theFlowDirectionField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("FlowDirectionProperty"));
            Assert.That(theFlowDirectionField, Is.Not.Null, "FlowDirectionProperty was not found");

            FieldInfo theMarginField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("MarginProperty"));
            Assert.That(theMarginField, Is.Not.Null, "MarginProperty was not found");

            FieldInfo theHorizontalAlignmentField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("HorizontalAlignmentProperty"));
            Assert.That(theHorizontalAlignmentField, Is.Not.Null, "HorizontalAlignmentProperty was not found");

            FieldInfo theVerticalAlignmentField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("VerticalAlignmentProperty"));
            Assert.That(theVerticalAlignmentField, Is.Not.Null, "VerticalAlignmentProperty was not found");

            FieldInfo theFocusVisualStyleField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("FocusVisualStyleProperty"));
            Assert.That(theFocusVisualStyleField, Is.Not.Null, "FocusVisualStyleProperty was not found");

            // CursorProperty and ForceCursorProperty are distinct names. Matching one never
            // satisfies the lookup for the other, because whole names are compared.
            FieldInfo theCursorField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("CursorProperty"));
            Assert.That(theCursorField, Is.Not.Null, "CursorProperty was not found");

            FieldInfo theForceCursorField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("ForceCursorProperty"));
            Assert.That(theForceCursorField, Is.Not.Null, "ForceCursorProperty was not found");

            FieldInfo theToolTipField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("ToolTipProperty"));
            Assert.That(theToolTipField, Is.Not.Null, "ToolTipProperty was not found");

            FieldInfo theContextMenuField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("ContextMenuProperty"));
            Assert.That(theContextMenuField, Is.Not.Null, "ContextMenuProperty was not found");

            // IsMouseDirectlyOverProperty starts the UIElement block, which runs to the end of the
            // method. It covers input state for mouse, stylus, keyboard and touch, then drag-drop,
            // rendering, visibility and focus flags.
            FieldInfo theIsMouseDirectlyOverField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("IsMouseDirectlyOverProperty"));
            Assert.That(theIsMouseDirectlyOverField, Is.Not.Null, "IsMouseDirectlyOverProperty was not found");

            FieldInfo theIsMouseOverField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("IsMouseOverProperty"));
            Assert.That(theIsMouseOverField, Is.Not.Null, "IsMouseOverProperty was not found");

            FieldInfo theIsStylusOverField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("IsStylusOverProperty"));
            Assert.That(theIsStylusOverField, Is.Not.Null, "IsStylusOverProperty was not found");

            FieldInfo theIsKeyboardFocusWithinField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("IsKeyboardFocusWithinProperty"));
            Assert.That(theIsKeyboardFocusWithinField, Is.Not.Null, "IsKeyboardFocusWithinProperty was not found");

            FieldInfo theIsMouseCapturedField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("IsMouseCapturedProperty"));
            Assert.That(theIsMouseCapturedField, Is.Not.Null, "IsMouseCapturedProperty was not found");

            FieldInfo theIsMouseCaptureWithinField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("IsMouseCaptureWithinProperty"));
            Assert.That(theIsMouseCaptureWithinField, Is.Not.Null, "IsMouseCaptureWithinProperty was not found");

            FieldInfo theIsStylusDirectlyOverField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("IsStylusDirectlyOverProperty"));
            Assert.That(theIsStylusDirectlyOverField, Is.Not.Null, "IsStylusDirectlyOverProperty was not found");

            FieldInfo theIsStylusCapturedField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("IsStylusCapturedProperty"));
            Assert.That(theIsStylusCapturedField, Is.Not.Null, "IsStylusCapturedProperty was not found");

            FieldInfo theIsStylusCaptureWithinField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("IsStylusCaptureWithinProperty"));
            Assert.That(theIsStylusCaptureWithinField, Is.Not.Null, "IsStylusCaptureWithinProperty was not found");

            // IsKeyboardFocusedProperty and IsKeyboardFocusWithinProperty are separate entries. A
            // list holding only one of them fails the check for the other.
            FieldInfo theIsKeyboardFocusedField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("IsKeyboardFocusedProperty"));
            Assert.That(theIsKeyboardFocusedField, Is.Not.Null, "IsKeyboardFocusedProperty was not found");

            // The four touch-state names (directly over, over, captured and captured within) are
            // checked one by one, in the same order as the list in the comment at the top of the
            // method.
            FieldInfo theAreAnyTouchesDirectlyOverField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesDirectlyOverProperty"));
            Assert.That(theAreAnyTouchesDirectlyOverField, Is.Not.Null, "AreAnyTouchesDirectlyOverProperty was not found");

            FieldInfo theAreAnyTouchesOverField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesOverProperty"));
            Assert.That(theAreAnyTouchesOverField, Is.Not.Null, "AreAnyTouchesOverProperty was not found");

            FieldInfo theAreAnyTouchesCapturedField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesCapturedProperty"));
            Assert.That(theAreAnyTouchesCapturedField, Is.Not.Null, "AreAnyTouchesCapturedProperty was not found");

            FieldInfo theAreAnyTouchesCapturedWithinField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesCapturedWithinProperty"));
            Assert.That(theAreAnyTouchesCapturedWithinField, Is.Not.Null, "AreAnyTouchesCapturedWithinProperty was not found");

            FieldInfo theAllowDropField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("AllowDropProperty"));
            Assert.That(theAllowDropField, Is.Not.Null, "AllowDropProperty was not found");

            FieldInfo theRenderTransformField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("RenderTransformProperty"));
            Assert.That(theRenderTransformField, Is.Not.Null, "RenderTransformProperty was not found");

            FieldInfo theRenderTransformOriginField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("RenderTransformOriginProperty"));
            Assert.That(theRenderTransformOriginField, Is.Not.Null, "RenderTransformOriginProperty was not found");

            FieldInfo theOpacityField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("OpacityProperty"));
            Assert.That(theOpacityField, Is.Not.Null, "OpacityProperty was not found");

            FieldInfo theOpacityMaskField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("OpacityMaskProperty"));
            Assert.That(theOpacityMaskField, Is.Not.Null, "OpacityMaskProperty was not found");

            // BitmapEffectProperty, EffectProperty and BitmapEffectInputProperty are checked
            // together. Attributes on the fields are not read, so a field marked as obsolete still
            // passes as long as its name is present.
            FieldInfo theBitmapEffectField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("BitmapEffectProperty"));
            Assert.That(theBitmapEffectField, Is.Not.Null, "BitmapEffectProperty was not found");

            FieldInfo theEffectField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("EffectProperty"));
            Assert.That(theEffectField, Is.Not.Null, "EffectProperty was not found");

            FieldInfo theBitmapEffectInputField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("BitmapEffectInputProperty"));
            Assert.That(theBitmapEffectInputField, Is.Not.Null, "BitmapEffectInputProperty was not found");

            FieldInfo theCacheModeField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("CacheModeProperty"));
            Assert.That(theCacheModeField, Is.Not.Null, "CacheModeProperty was not found");

            // UidProperty is matched only by name. Its value and how it is used are outside this
            // check.
            FieldInfo theUidField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("UidProperty"));
            Assert.That(theUidField, Is.Not.Null, "UidProperty was not found");

            FieldInfo theVisibilityField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("VisibilityProperty"));
            Assert.That(theVisibilityField, Is.Not.Null, "VisibilityProperty was not found");

            FieldInfo theClipToBoundsField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("ClipToBoundsProperty"));
            Assert.That(theClipToBoundsField, Is.Not.Null, "ClipToBoundsProperty was not found");

            FieldInfo theClipField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("ClipProperty"));
            Assert.That(theClipField, Is.Not.Null, "ClipProperty was not found");

            FieldInfo theSnapsToDevicePixelsField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("SnapsToDevicePixelsProperty"));
            Assert.That(theSnapsToDevicePixelsField, Is.Not.Null, "SnapsToDevicePixelsProperty was not found");

            // IsFocusedProperty and IsKeyboardFocusedProperty are different names and are checked
            // separately. Passing one says nothing about the other.
            FieldInfo theIsFocusedField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("IsFocusedProperty"));
            Assert.That(theIsFocusedField, Is.Not.Null, "IsFocusedProperty was not found");

            FieldInfo theIsEnabledField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("IsEnabledProperty"));
            Assert.That(theIsEnabledField, Is.Not.Null, "IsEnabledProperty was not found");

            FieldInfo theIsHitTestVisibleField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("IsHitTestVisibleProperty"));
            Assert.That(theIsHitTestVisibleField, Is.Not.Null, "IsHitTestVisibleProperty was not found");

            // IsVisibleProperty and VisibilityProperty are also distinct entries. Exact matching
            // keeps them apart even though one name contains most of the other.
            FieldInfo theIsVisibleField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("IsVisibleProperty"));
            Assert.That(theIsVisibleField, Is.Not.Null, "IsVisibleProperty was not found");

            FieldInfo theFocusableField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("FocusableProperty"));
            Assert.That(theFocusableField, Is.Not.Null, "FocusableProperty was not found");

            // This is the last check, and the test passes only when every lookup above has found a
            // field. There is no count comparison, so dependency properties added to the control
            // or its bases never fail this test; only removed or renamed ones do.
            FieldInfo theIsManipulationEnabledField = objectDependencyInfo.FirstOrDefault(p => p.Name.Equals("IsManipulationEnabledProperty"));
            Assert.That(theIsManipulationEnabledField, Is.Not.Null, "IsManipulationEnabledProperty was not found");
        }
    }
}
