/*
 * Guards SiCTextBox against losing dependency properties it used to expose. The single NUnit test
 * gets a list of reflected fields for the control type from getDependencyProperties. It then looks
 * up each expected field by its exact name and asserts that the field is present. The expected
 * names are written out one by one, so adding a property to the control needs no change here,
 * while removing or renaming one makes the test fail with that name in the message. Nothing is
 * asserted about a field's type, value or registration, only that a field with that name is in the
 * list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using NUnit.Framework;

namespace Evvovik.PortalClient.SiControls_CompatibilityTests
{
    public partial class SiControls_CompatibilityTests
    {
        /// <summary>
        /// Check if any old dependency properties were removed from SiCTextBox
        /// </summary>
        /// <remarks>Be certain to check if the properties were really removed</remarks>
        [Test]
        public void SiControls_CustomControls_SiCTextBox_CheckPublicProperties()
        {
            // The control type is resolved at compile time, so the test assembly must reference
            // the SiControls assembly. A removed or renamed class would break the build instead of
            // failing this test.
            Type type = typeof(SiControls.CustomControls.SiCTextBox);


            // Every lookup below searches this one list, so it is built once. The test reads only
            // each FieldInfo's Name. Whichever fields the helper includes, such as inherited or
            // non-public ones, therefore decide which names count as present.
            List<FieldInfo> members = getDependencyProperties(type);

            // Reused for every lookup. Each assignment replaces the previous result, and it is
            // null whenever FirstOrDefault finds no field with the requested name.
            FieldInfo field;

            // String.Equals here is ordinal and case-sensitive, so a field renamed only in casing,
            // such as stylePatternProperty, is reported as not found. If the list held two fields
            // with the same name, the first one wins, which does no harm because only presence is
            // checked.
            field = members.FirstOrDefault(p => p.Name.Equals("StylePatternProperty"));
            // Assert.That throws when the condition fails, so the test ends at the first missing
            // name and the later names are not checked in that run. After restoring one property,
            // the next run may report another missing one.
            Assert.That(field, Is.Not.Null, "StylePatternProperty was not found");
            
            // StylePattern, IsTextCoerced, SetFocusSwitch, Watermark and ShowWatermark are not
            // fields of the standard WPF TextBox. They can only be found if SiCTextBox, or a class
            // between it and TextBox, declares them.
            field = members.FirstOrDefault(p => p.Name.Equals("IsTextCoercedProperty"));
            Assert.That(field, Is.Not.Null, "IsTextCoercedProperty was not found");
            
            field = members.FirstOrDefault(p => p.Name.Equals("SetFocusSwitchProperty"));
            Assert.That(field, Is.Not.Null, "SetFocusSwitchProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("WatermarkProperty"));
            Assert.That(field, Is.Not.Null, "WatermarkProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("ShowWatermarkProperty"));
            Assert.That(field, Is.Not.Null, "ShowWatermarkProperty was not found");

            // CommandProperty, CommandParameterProperty and CommandTargetProperty are not declared
            // anywhere in the WPF TextBox hierarchy either. Like the group above, they are
            // expected from the control's own type chain rather than from WPF.
            field = members.FirstOrDefault(p => p.Name.Equals("CommandProperty"));
            Assert.That(field, Is.Not.Null, "CommandProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("CommandParameterProperty"));
            Assert.That(field, Is.Not.Null, "CommandParameterProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("CommandTargetProperty"));
            Assert.That(field, Is.Not.Null, "CommandTargetProperty was not found");

            // From here on, the names match fields that WPF declares on TextBox, TextBoxBase,
            // Control, FrameworkElement and UIElement. These checks pass only while
            // getDependencyProperties includes inherited static fields. They would also catch a
            // change of the control's base class to one that lacks them.
            field = members.FirstOrDefault(p => p.Name.Equals("TextWrappingProperty"));
            Assert.That(field, Is.Not.Null, "TextWrappingProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("MinLinesProperty"));
            Assert.That(field, Is.Not.Null, "MinLinesProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("MaxLinesProperty"));
            Assert.That(field, Is.Not.Null, "MaxLinesProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("TextProperty"));
            Assert.That(field, Is.Not.Null, "TextProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("CharacterCasingProperty"));
            Assert.That(field, Is.Not.Null, "CharacterCasingProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("MaxLengthProperty"));
            Assert.That(field, Is.Not.Null, "MaxLengthProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("TextAlignmentProperty"));
            Assert.That(field, Is.Not.Null, "TextAlignmentProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("TextDecorationsProperty"));
            Assert.That(field, Is.Not.Null, "TextDecorationsProperty was not found");

            // IsReadOnlyProperty through IsInactiveSelectionHighlightEnabledProperty cover
            // editing, undo, selection and caret behaviour, and most of them live on TextBoxBase
            // in WPF. A base class outside that hierarchy would fail in this block first.
            field = members.FirstOrDefault(p => p.Name.Equals("IsReadOnlyProperty"));
            Assert.That(field, Is.Not.Null, "IsReadOnlyProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("IsReadOnlyCaretVisibleProperty"));
            Assert.That(field, Is.Not.Null, "IsReadOnlyCaretVisibleProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("AcceptsReturnProperty"));
            Assert.That(field, Is.Not.Null, "AcceptsReturnProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("AcceptsTabProperty"));
            Assert.That(field, Is.Not.Null, "AcceptsTabProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("HorizontalScrollBarVisibilityProperty"));
            Assert.That(field, Is.Not.Null, "HorizontalScrollBarVisibilityProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("VerticalScrollBarVisibilityProperty"));
            Assert.That(field, Is.Not.Null, "VerticalScrollBarVisibilityProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("IsUndoEnabledProperty"));
            Assert.That(field, Is.Not.Null, "IsUndoEnabledProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("UndoLimitProperty"));
            Assert.That(field, Is.Not.Null, "UndoLimitProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("AutoWordSelectionProperty"));
            Assert.That(field, Is.Not.Null, "AutoWordSelectionProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("SelectionBrushProperty"));
            Assert.That(field, Is.Not.Null, "SelectionBrushProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("SelectionOpacityProperty"));
            Assert.That(field, Is.Not.Null, "SelectionOpacityProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("CaretBrushProperty"));
            Assert.That(field, Is.Not.Null, "CaretBrushProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("IsSelectionActiveProperty"));
            Assert.That(field, Is.Not.Null, "IsSelectionActiveProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("IsInactiveSelectionHighlightEnabledProperty"));
            Assert.That(field, Is.Not.Null, "IsInactiveSelectionHighlightEnabledProperty was not found");

            // BorderBrushProperty down to TemplateProperty are the appearance, font, content
            // alignment and tab fields that WPF declares on Control. Any control deriving from
            // Control satisfies them, so they fail only if the inherited fields are not in the
            // list.
            field = members.FirstOrDefault(p => p.Name.Equals("BorderBrushProperty"));
            Assert.That(field, Is.Not.Null, "BorderBrushProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("BorderThicknessProperty"));
            Assert.That(field, Is.Not.Null, "BorderThicknessProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("BackgroundProperty"));
            Assert.That(field, Is.Not.Null, "BackgroundProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("ForegroundProperty"));
            Assert.That(field, Is.Not.Null, "ForegroundProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("FontFamilyProperty"));
            Assert.That(field, Is.Not.Null, "FontFamilyProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("FontSizeProperty"));
            Assert.That(field, Is.Not.Null, "FontSizeProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("FontStretchProperty"));
            Assert.That(field, Is.Not.Null, "FontStretchProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("FontStyleProperty"));
            Assert.That(field, Is.Not.Null, "FontStyleProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("FontWeightProperty"));
            Assert.That(field, Is.Not.Null, "FontWeightProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("HorizontalContentAlignmentProperty"));
            Assert.That(field, Is.Not.Null, "HorizontalContentAlignmentProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("VerticalContentAlignmentProperty"));
            Assert.That(field, Is.Not.Null, "VerticalContentAlignmentProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("TabIndexProperty"));
            Assert.That(field, Is.Not.Null, "TabIndexProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("IsTabStopProperty"));
            Assert.That(field, Is.Not.Null, "IsTabStopProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("PaddingProperty"));
            Assert.That(field, Is.Not.Null, "PaddingProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("TemplateProperty"));
            Assert.That(field, Is.Not.Null, "TemplateProperty was not found");

            // StyleProperty and the names that follow, up to ContextMenuProperty, are
            // FrameworkElement fields in WPF. They include styling, data context, naming, sizing,
            // alignment, cursor and tooltip.
            field = members.FirstOrDefault(p => p.Name.Equals("StyleProperty"));
            Assert.That(field, Is.Not.Null, "StyleProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("OverridesDefaultStyleProperty"));
            Assert.That(field, Is.Not.Null, "OverridesDefaultStyleProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("UseLayoutRoundingProperty"));
            Assert.That(field, Is.Not.Null, "UseLayoutRoundingProperty was not found");

            // DataContextProperty and BindingGroupProperty are checked only for presence. Nothing
            // here sets a data context or creates a binding to confirm that they still work on the
            // control.
            field = members.FirstOrDefault(p => p.Name.Equals("DataContextProperty"));
            Assert.That(field, Is.Not.Null, "DataContextProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("BindingGroupProperty"));
            Assert.That(field, Is.Not.Null, "BindingGroupProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("LanguageProperty"));
            Assert.That(field, Is.Not.Null, "LanguageProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("NameProperty"));
            Assert.That(field, Is.Not.Null, "NameProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("TagProperty"));
            Assert.That(field, Is.Not.Null, "TagProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("InputScopeProperty"));
            Assert.That(field, Is.Not.Null, "InputScopeProperty was not found");

            // ActualWidthProperty and ActualHeightProperty are read-only dependency properties.
            // WPF still exposes them as public static DependencyProperty fields with these names,
            // so they are found the same way as the settable ones.
            field = members.FirstOrDefault(p => p.Name.Equals("ActualWidthProperty"));
            Assert.That(field, Is.Not.Null, "ActualWidthProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("ActualHeightProperty"));
            Assert.That(field, Is.Not.Null, "ActualHeightProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("LayoutTransformProperty"));
            Assert.That(field, Is.Not.Null, "LayoutTransformProperty was not found");

            // Width, MinWidth, MaxWidth, Height, MinHeight and MaxHeight are six separate lookups.
            // A field missing from the middle of this group stops the test there, so the remaining
            // sizes are not reported until it is restored.
            field = members.FirstOrDefault(p => p.Name.Equals("WidthProperty"));
            Assert.That(field, Is.Not.Null, "WidthProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("MinWidthProperty"));
            Assert.That(field, Is.Not.Null, "MinWidthProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("MaxWidthProperty"));
            Assert.That(field, Is.Not.Null, "MaxWidthProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("HeightProperty"));
            Assert.That(field, Is.Not.Null, "HeightProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("MinHeightProperty"));
            Assert.That(field, Is.Not.Null, "MinHeightProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("MaxHeightProperty"));
            Assert.That(field, Is.Not.Null, "MaxHeightProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("FlowDirectionProperty"));
            Assert.That(field, Is.Not.Null, "FlowDirectionProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("MarginProperty"));
            Assert.That(field, Is.Not.Null, "MarginProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("HorizontalAlignmentProperty"));
            Assert.That(field, Is.Not.Null, "HorizontalAlignmentProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("VerticalAlignmentProperty"));
            Assert.That(field, Is.Not.Null, "VerticalAlignmentProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("FocusVisualStyleProperty"));
            Assert.That(field, Is.Not.Null, "FocusVisualStyleProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("CursorProperty"));
            Assert.That(field, Is.Not.Null, "CursorProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("ForceCursorProperty"));
            Assert.That(field, Is.Not.Null, "ForceCursorProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("ToolTipProperty"));
            Assert.That(field, Is.Not.Null, "ToolTipProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("ContextMenuProperty"));
            Assert.That(field, Is.Not.Null, "ContextMenuProperty was not found");

            // From here to the end, every name is a UIElement field in WPF.
            // IsMouseDirectlyOverProperty through IsKeyboardFocusedProperty are read-only
            // input-state properties, checked by name only and never by their value during the
            // test.
            field = members.FirstOrDefault(p => p.Name.Equals("IsMouseDirectlyOverProperty"));
            Assert.That(field, Is.Not.Null, "IsMouseDirectlyOverProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("IsMouseOverProperty"));
            Assert.That(field, Is.Not.Null, "IsMouseOverProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("IsStylusOverProperty"));
            Assert.That(field, Is.Not.Null, "IsStylusOverProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("IsKeyboardFocusWithinProperty"));
            Assert.That(field, Is.Not.Null, "IsKeyboardFocusWithinProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("IsMouseCapturedProperty"));
            Assert.That(field, Is.Not.Null, "IsMouseCapturedProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("IsMouseCaptureWithinProperty"));
            Assert.That(field, Is.Not.Null, "IsMouseCaptureWithinProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("IsStylusDirectlyOverProperty"));
            Assert.That(field, Is.Not.Null, "IsStylusDirectlyOverProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("IsStylusCapturedProperty"));
            Assert.That(field, Is.Not.Null, "IsStylusCapturedProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("IsStylusCaptureWithinProperty"));
            Assert.That(field, Is.Not.Null, "IsStylusCaptureWithinProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("IsKeyboardFocusedProperty"));
            Assert.That(field, Is.Not.Null, "IsKeyboardFocusedProperty was not found");

            // The four touch names differ only in their endings. Because the lookup needs an exact
            // match, AreAnyTouchesCapturedProperty is told apart from
            // AreAnyTouchesCapturedWithinProperty, which a prefix match such as StartsWith would
            // not do.
            field = members.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesDirectlyOverProperty"));
            Assert.That(field, Is.Not.Null, "AreAnyTouchesDirectlyOverProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesOverProperty"));
            Assert.That(field, Is.Not.Null, "AreAnyTouchesOverProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesCapturedProperty"));
            Assert.That(field, Is.Not.Null, "AreAnyTouchesCapturedProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesCapturedWithinProperty"));
            Assert.That(field, Is.Not.Null, "AreAnyTouchesCapturedWithinProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("AllowDropProperty"));
            Assert.That(field, Is.Not.Null, "AllowDropProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("RenderTransformProperty"));
            Assert.That(field, Is.Not.Null, "RenderTransformProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("RenderTransformOriginProperty"));
            Assert.That(field, Is.Not.Null, "RenderTransformOriginProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("OpacityProperty"));
            Assert.That(field, Is.Not.Null, "OpacityProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("OpacityMaskProperty"));
            Assert.That(field, Is.Not.Null, "OpacityMaskProperty was not found");

            // BitmapEffectProperty, EffectProperty and BitmapEffectInputProperty are separate
            // fields, and each is looked up on its own. The presence of EffectProperty does not
            // satisfy either of the bitmap effect checks.
            field = members.FirstOrDefault(p => p.Name.Equals("BitmapEffectProperty"));
            Assert.That(field, Is.Not.Null, "BitmapEffectProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("EffectProperty"));
            Assert.That(field, Is.Not.Null, "EffectProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("BitmapEffectInputProperty"));
            Assert.That(field, Is.Not.Null, "BitmapEffectInputProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("CacheModeProperty"));
            Assert.That(field, Is.Not.Null, "CacheModeProperty was not found");

            // UidProperty and VisibilityProperty, like every name here, carry their own failure
            // message. A failing run therefore names the one property that was not found instead
            // of only reporting a null value.
            field = members.FirstOrDefault(p => p.Name.Equals("UidProperty"));
            Assert.That(field, Is.Not.Null, "UidProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("VisibilityProperty"));
            Assert.That(field, Is.Not.Null, "VisibilityProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("ClipToBoundsProperty"));
            Assert.That(field, Is.Not.Null, "ClipToBoundsProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("ClipProperty"));
            Assert.That(field, Is.Not.Null, "ClipProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("SnapsToDevicePixelsProperty"));
            Assert.That(field, Is.Not.Null, "SnapsToDevicePixelsProperty was not found");

            // IsFocusedProperty differs from IsKeyboardFocusedProperty, checked earlier; both are
            // needed, and one cannot stand in for the other under the exact-name lookup.
            field = members.FirstOrDefault(p => p.Name.Equals("IsFocusedProperty"));
            Assert.That(field, Is.Not.Null, "IsFocusedProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("IsEnabledProperty"));
            Assert.That(field, Is.Not.Null, "IsEnabledProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("IsHitTestVisibleProperty"));
            Assert.That(field, Is.Not.Null, "IsHitTestVisibleProperty was not found");

            // IsVisibleProperty is read-only and computed by WPF from Visibility and the element's
            // place in the visual tree. It is still handled here exactly like the settable names.
            field = members.FirstOrDefault(p => p.Name.Equals("IsVisibleProperty"));
            Assert.That(field, Is.Not.Null, "IsVisibleProperty was not found");

            field = members.FirstOrDefault(p => p.Name.Equals("FocusableProperty"));
            Assert.That(field, Is.Not.Null, "FocusableProperty was not found");

            // IsManipulationEnabledProperty is the last expected name. The test passes only if
            // none of the lookups above returned null, and it makes no claim that the list holds
            // nothing beyond these names.
            field = members.FirstOrDefault(p => p.Name.Equals("IsManipulationEnabledProperty"));
            Assert.That(field, Is.Not.Null, "IsManipulationEnabledProperty was not found");
        }

    }

}
