/*
 * Guards the public surface of SiCDataGridColumnHeader that other projects' unit tests rely on. A
 * single NUnit test asks getDependencyProperties for the header type, looks up each expected
 * identifier name in that result, and asserts that it is there. The names run in the order of
 * WPF's control hierarchy: first the header-specific ones, then ButtonBase, ContentControl,
 * Control and FrameworkElement, and finally UIElement. Only presence by exact name is checked;
 * values, defaults and metadata are not.
 */
using NUnit.Framework;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Evvovik.PortalClient.SiControls_CompatibilityTests
{
    public partial class SiControls_CompatibilityTests
    {
        /// <summary>
        /// Testing whether the properties IsFirstItemProperty, IsLastItemProperty, SeparatorBrushProperty,
        /// SeparatorVisibilityProperty, DisplayIndexProperty, CanUserSortProperty, SortDirectionProperty, IsFrozenProperty, CommandProperty, 
        /// CommandParameterProperty, CommandTargetProperty, IsPressedProperty, ClickModeProperty, ContentProperty, HasContentProperty, 
        /// ContentTemplateProperty, ContentTemplateSelectorProperty, ContentStringFormatProperty, BorderBrushProperty, BorderThicknessProperty, BackgroundProperty
        /// , ForegroundProperty, FontFamilyProperty, FontSizeProperty, FontStretchProperty, FontStyleProperty, FontWeightProperty, HorizontalContentAlignmentProperty
        /// , VerticalContentAlignmentProperty, TabIndexProperty, IsTabStopProperty, PaddingProperty, TemplateProperty, StyleProperty, OverridesDefaultStyleProperty
        /// , UseLayoutRoundingProperty, DataContextProperty, BindingGroupProperty, LanguageProperty, NameProperty, TagProperty, InputScopeProperty, ActualWidthProperty, 
        /// ActualHeightProperty, LayoutTransformProperty, WidthProperty, MinWidthProperty, MaxWidthProperty, HeightProperty, MinHeightProperty, MaxHeightProperty, 
        /// FlowDirectionProperty, MarginProperty, HorizontalAlignmentProperty, VerticalAlignmentProperty, FocusVisualStyleProperty, CursorProperty, ForceCursorProperty
        /// , ToolTipProperty, ContextMenuProperty, IsMouseDirectlyOverProperty, IsMouseOverProperty, IsStylusOverProperty, IsKeyboardFocusWithinProperty, IsMouseCapturedProperty
        /// , IsMouseCaptureWithinProperty, IsStylusDirectlyOverProperty, IsStylusCapturedProperty, IsStylusCaptureWithinProperty, IsKeyboardFocusedProperty, AreAnyTouchesDirectlyOverProperty
        /// , AreAnyTouchesOverProperty, AreAnyTouchesCapturedProperty, AreAnyTouchesCapturedWithinProperty, AllowDropProperty, RenderTransformProperty, RenderTransformOriginProperty
        /// , OpacityProperty, OpacityMaskProperty, BitmapEffectProperty, EffectProperty, BitmapEffectInputProperty, CacheModeProperty, UidProperty, VisibilityProperty, ClipToBoundsProperty
        /// , ClipProperty, SnapsToDevicePixelsProperty, IsFocusedProperty, IsEnabledProperty, IsHitTestVisibleProperty, IsVisibleProperty, FocusableProperty, IsManipulationEnabledProperty
        /// are still found in the object of type <see cref="SiControls.CustomControls.SiCDataGridColumnHeader"/> (because they are used in unit tests of other projects).
        /// </summary>
        [Test]
        public void SiControls_CustomControls_SiCDataGridColumnHeader_CheckPublicProperties()
        {
            // typeof yields the Type object at compile time, so renaming or moving the header
            // class breaks this line at build time rather than producing a failing assertion.
            var type = typeof(SiControls.CustomControls.SiCDataGridColumnHeader);
            // Every lookup below depends on this one result, and its items must expose a string
            // Name. If the result is a lazily evaluated sequence, each of the 94 FirstOrDefault
            // calls below enumerates it afresh.
            var publicProperties = getDependencyProperties(type);

            // FirstOrDefault returns the first item whose Name matches, or null when none does, so
            // the Is.Not.Null assertion that follows is what turns a missing name into a failure.
            // string.Equals here is ordinal and case-sensitive, so "isFirstItemProperty" would not
            // match. A duplicate name in the result still passes, because only the first match is
            // taken.
            var test = publicProperties.FirstOrDefault(p => p.Name.Equals("IsFirstItemProperty"));
            // NUnit's Assert.That throws on failure, so the first missing name ends the test and
            // the names after it go unchecked in that run; resolving one failure can reveal the
            // next. The message repeats the name so the failure report says which identifier is
            // absent.
            Assert.That(test, Is.Not.Null, "IsFirstItemProperty was not found");

            // The variable test is reused for every lookup, and each assignment replaces the
            // previous match, which has already been asserted on. Keeping the assignment and its
            // assertion together in pairs matters, since an assertion moved away from its lookup
            // would check the wrong result.
            test = publicProperties.FirstOrDefault(p => p.Name.Equals("IsLastItemProperty"));
            Assert.That(test, Is.Not.Null, "IsLastItemProperty was not found");

            // SeparatorBrushProperty and SeparatorVisibilityProperty, together with DisplayIndex,
            // CanUserSort, SortDirection and IsFrozen below, are identifier names that WPF's
            // DataGridColumnHeader declares.
            test = publicProperties.FirstOrDefault(p => p.Name.Equals("SeparatorBrushProperty"));
            Assert.That(test, Is.Not.Null, "SeparatorBrushProperty was not found");

            test = publicProperties.FirstOrDefault(p => p.Name.Equals("SeparatorVisibilityProperty"));
            Assert.That(test, Is.Not.Null, "SeparatorVisibilityProperty was not found");

            // DisplayIndexProperty is matched only by its name, so the test passes whether or not
            // the identifier is declared on the header class itself or reached through a base
            // type, as long as the helper's result lists it.
            test = publicProperties.FirstOrDefault(p => p.Name.Equals("DisplayIndexProperty"));
            Assert.That(test, Is.Not.Null, "DisplayIndexProperty was not found");

            test = publicProperties.FirstOrDefault(p => p.Name.Equals("CanUserSortProperty"));
            Assert.That(test, Is.Not.Null, "CanUserSortProperty was not found");

            test = publicProperties.FirstOrDefault(p => p.Name.Equals("SortDirectionProperty"));
            Assert.That(test, Is.Not.Null, "SortDirectionProperty was not found");

            test = publicProperties.FirstOrDefault(p => p.Name.Equals("IsFrozenProperty"));
            Assert.That(test, Is.Not.Null, "IsFrozenProperty was not found");

            // CommandProperty through ClickModeProperty are names WPF declares on ButtonBase, the
            // class from which WPF's DataGridColumnHeader derives.
            test = publicProperties.FirstOrDefault(p => p.Name.Equals("CommandProperty"));
            Assert.That(test, Is.Not.Null, "CommandProperty was not found");

            test = publicProperties.FirstOrDefault(p => p.Name.Equals("CommandParameterProperty"));
            Assert.That(test, Is.Not.Null, "CommandParameterProperty was not found");

            test = publicProperties.FirstOrDefault(p => p.Name.Equals("CommandTargetProperty"));
            Assert.That(test, Is.Not.Null, "CommandTargetProperty was not found");

            test = publicProperties.FirstOrDefault(p => p.Name.Equals("IsPressedProperty"));
            Assert.That(test, Is.Not.Null, "IsPressedProperty was not found");

            test = publicProperties.FirstOrDefault(p => p.Name.Equals("ClickModeProperty"));
            Assert.That(test, Is.Not.Null, "ClickModeProperty was not found");

            // ContentProperty through ContentStringFormatProperty are ContentControl's
            // identifiers.
            test = publicProperties.FirstOrDefault(p => p.Name.Equals("ContentProperty"));
            Assert.That(test, Is.Not.Null, "ContentProperty was not found");

            // HasContentProperty is read-only in WPF, yet it is looked up by name exactly like the
            // writable ones; the test never sets any value.
            test = publicProperties.FirstOrDefault(p => p.Name.Equals("HasContentProperty"));
            Assert.That(test, Is.Not.Null, "HasContentProperty was not found");

            test = publicProperties.FirstOrDefault(p => p.Name.Equals("ContentTemplateProperty"));
            Assert.That(test, Is.Not.Null, "ContentTemplateProperty was not found");

            test = publicProperties.FirstOrDefault(p => p.Name.Equals("ContentTemplateSelectorProperty"));
            Assert.That(test, Is.Not.Null, "ContentTemplateSelectorProperty was not found");

            test = publicProperties.FirstOrDefault(p => p.Name.Equals("ContentStringFormatProperty"));
            Assert.That(test, Is.Not.Null, "ContentStringFormatProperty was not found");

            // From BorderBrushProperty to TemplateProperty the names are those WPF declares on
            // Control, covering borders, brushes, fonts, content alignment, tab navigation,
            // padding and the control template.
            test = publicProperties.FirstOrDefault(p => p.Name.Equals("BorderBrushProperty"));
            Assert.That(test, Is.Not.Null, "BorderBrushProperty was not found");

            test = publicProperties.FirstOrDefault(p => p.Name.Equals("BorderThicknessProperty"));
            Assert.That(test, Is.Not.Null, "BorderThicknessProperty was not found");

            test = publicProperties.FirstOrDefault(p => p.Name.Equals("BackgroundProperty"));
            Assert.That(test, Is.Not.Null, "BackgroundProperty was not found");

            test = publicProperties.FirstOrDefault(p => p.Name.Equals("ForegroundProperty"));
            Assert.That(test, Is.Not.Null, "ForegroundProperty was not found");

            test = publicProperties.FirstOrDefault(p => p.Name.Equals("FontFamilyProperty"));
            Assert.That(test, Is.Not.Null, "FontFamilyProperty was not found");

            test = publicProperties.FirstOrDefault(p => p.Name.Equals("FontSizeProperty"));
            Assert.That(test, Is.Not.Null, "FontSizeProperty was not found");

            test = publicProperties.FirstOrDefault(p => p.Name.Equals("FontStretchProperty"));
            Assert.That(test, Is.Not.Null, "FontStretchProperty was not found");

            test = publicProperties.FirstOrDefault(p => p.Name.Equals("FontStyleProperty"));
            Assert.That(test, Is.Not.Null, "FontStyleProperty was not found");

            // FontWeightProperty closes the font group. FontFamily, FontSize, FontStretch,
            // FontStyle and FontWeight are five separate identifiers, each checked on its own, so
            // dropping any one fails the test even if the others remain.
            test = publicProperties.FirstOrDefault(p => p.Name.Equals("FontWeightProperty"));
            Assert.That(test, Is.Not.Null, "FontWeightProperty was not found");

            test = publicProperties.FirstOrDefault(p => p.Name.Equals("HorizontalContentAlignmentProperty"));
            Assert.That(test, Is.Not.Null, "HorizontalContentAlignmentProperty was not found");

            test = publicProperties.FirstOrDefault(p => p.Name.Equals("VerticalContentAlignmentProperty"));
            Assert.That(test, Is.Not.Null, "VerticalContentAlignmentProperty was not found");

            test = publicProperties.FirstOrDefault(p => p.Name.Equals("TabIndexProperty"));
            Assert.That(test, Is.Not.Null, "TabIndexProperty was not found");

            test = publicProperties.FirstOrDefault(p => p.Name.Equals("IsTabStopProperty"));
            Assert.That(test, Is.Not.Null, "IsTabStopProperty was not found");

            test = publicProperties.FirstOrDefault(p => p.Name.Equals("PaddingProperty"));
            Assert.That(test, Is.Not.Null, "PaddingProperty was not found");

            test = publicProperties.FirstOrDefault(p => p.Name.Equals("TemplateProperty"));
            Assert.That(test, Is.Not.Null, "TemplateProperty was not found");

            // StyleProperty starts the FrameworkElement group, which runs through
            // ContextMenuProperty and covers styling, data context, naming, sizing, alignment,
            // cursor and tooltip identifiers.
            test = publicProperties.FirstOrDefault(p => p.Name.Equals("StyleProperty"));
            Assert.That(test, Is.Not.Null, "StyleProperty was not found");

            test = publicProperties.FirstOrDefault(p => p.Name.Equals("OverridesDefaultStyleProperty"));
            Assert.That(test, Is.Not.Null, "OverridesDefaultStyleProperty was not found");

            test = publicProperties.FirstOrDefault(p => p.Name.Equals("UseLayoutRoundingProperty"));
            Assert.That(test, Is.Not.Null, "UseLayoutRoundingProperty was not found");

            test = publicProperties.FirstOrDefault(p => p.Name.Equals("DataContextProperty"));
            Assert.That(test, Is.Not.Null, "DataContextProperty was not found");

            test = publicProperties.FirstOrDefault(p => p.Name.Equals("BindingGroupProperty"));
            Assert.That(test, Is.Not.Null, "BindingGroupProperty was not found");

            test = publicProperties.FirstOrDefault(p => p.Name.Equals("LanguageProperty"));
            Assert.That(test, Is.Not.Null, "LanguageProperty was not found");

            test = publicProperties.FirstOrDefault(p => p.Name.Equals("NameProperty"));
            Assert.That(test, Is.Not.Null, "NameProperty was not found");

            test = publicProperties.FirstOrDefault(p => p.Name.Equals("TagProperty"));
            Assert.That(test, Is.Not.Null, "TagProperty was not found");

            test = publicProperties.FirstOrDefault(p => p.Name.Equals("InputScopeProperty"));
            Assert.That(test, Is.Not.Null, "InputScopeProperty was not found");

            // ActualWidthProperty and ActualHeightProperty are read-only in WPF and set by layout;
            // the check only needs the identifier to be listed, not settable.
            test = publicProperties.FirstOrDefault(p => p.Name.Equals("ActualWidthProperty"));
            Assert.That(test, Is.Not.Null, "ActualWidthProperty was not found");

            test = publicProperties.FirstOrDefault(p => p.Name.Equals("ActualHeightProperty"));
            Assert.That(test, Is.Not.Null, "ActualHeightProperty was not found");

            test = publicProperties.FirstOrDefault(p => p.Name.Equals("LayoutTransformProperty"));
            Assert.That(test, Is.Not.Null, "LayoutTransformProperty was not found");

            // Width, Height and their Min and Max variants are checked as six separate names.
            // Equality rather than a prefix test means "WidthProperty" is not satisfied by
            // "MinWidthProperty" or "MaxWidthProperty".
            test = publicProperties.FirstOrDefault(p => p.Name.Equals("WidthProperty"));
            Assert.That(test, Is.Not.Null, "WidthProperty was not found");

            test = publicProperties.FirstOrDefault(p => p.Name.Equals("MinWidthProperty"));
            Assert.That(test, Is.Not.Null, "MinWidthProperty was not found");

            test = publicProperties.FirstOrDefault(p => p.Name.Equals("MaxWidthProperty"));
            Assert.That(test, Is.Not.Null, "MaxWidthProperty was not found");

            test = publicProperties.FirstOrDefault(p => p.Name.Equals("HeightProperty"));
            Assert.That(test, Is.Not.Null, "HeightProperty was not found");

            test = publicProperties.FirstOrDefault(p => p.Name.Equals("MinHeightProperty"));
            Assert.That(test, Is.Not.Null, "MinHeightProperty was not found");

            test = publicProperties.FirstOrDefault(p => p.Name.Equals("MaxHeightProperty"));
            Assert.That(test, Is.Not.Null, "MaxHeightProperty was not found");

            test = publicProperties.FirstOrDefault(p => p.Name.Equals("FlowDirectionProperty"));
            Assert.That(test, Is.Not.Null, "FlowDirectionProperty was not found");

            test = publicProperties.FirstOrDefault(p => p.Name.Equals("MarginProperty"));
            Assert.That(test, Is.Not.Null, "MarginProperty was not found");

            test = publicProperties.FirstOrDefault(p => p.Name.Equals("HorizontalAlignmentProperty"));
            Assert.That(test, Is.Not.Null, "HorizontalAlignmentProperty was not found");

            test = publicProperties.FirstOrDefault(p => p.Name.Equals("VerticalAlignmentProperty"));
            Assert.That(test, Is.Not.Null, "VerticalAlignmentProperty was not found");

            test = publicProperties.FirstOrDefault(p => p.Name.Equals("FocusVisualStyleProperty"));
            Assert.That(test, Is.Not.Null, "FocusVisualStyleProperty was not found");

            test = publicProperties.FirstOrDefault(p => p.Name.Equals("CursorProperty"));
            Assert.That(test, Is.Not.Null, "CursorProperty was not found");

            test = publicProperties.FirstOrDefault(p => p.Name.Equals("ForceCursorProperty"));
            Assert.That(test, Is.Not.Null, "ForceCursorProperty was not found");

            test = publicProperties.FirstOrDefault(p => p.Name.Equals("ToolTipProperty"));
            Assert.That(test, Is.Not.Null, "ToolTipProperty was not found");

            test = publicProperties.FirstOrDefault(p => p.Name.Equals("ContextMenuProperty"));
            Assert.That(test, Is.Not.Null, "ContextMenuProperty was not found");

            // From IsMouseDirectlyOverProperty to the end, the names belong to UIElement. They
            // cover input state for mouse, stylus, keyboard and touch, then rendering, visibility,
            // hit testing and focus identifiers.
            test = publicProperties.FirstOrDefault(p => p.Name.Equals("IsMouseDirectlyOverProperty"));
            Assert.That(test, Is.Not.Null, "IsMouseDirectlyOverProperty was not found");

            // IsMouseOverProperty is a different name from IsMouseDirectlyOverProperty, checked
            // just above, and the ordinal comparison keeps the two apart.
            test = publicProperties.FirstOrDefault(p => p.Name.Equals("IsMouseOverProperty"));
            Assert.That(test, Is.Not.Null, "IsMouseOverProperty was not found");

            test = publicProperties.FirstOrDefault(p => p.Name.Equals("IsStylusOverProperty"));
            Assert.That(test, Is.Not.Null, "IsStylusOverProperty was not found");

            test = publicProperties.FirstOrDefault(p => p.Name.Equals("IsKeyboardFocusWithinProperty"));
            Assert.That(test, Is.Not.Null, "IsKeyboardFocusWithinProperty was not found");

            test = publicProperties.FirstOrDefault(p => p.Name.Equals("IsMouseCapturedProperty"));
            Assert.That(test, Is.Not.Null, "IsMouseCapturedProperty was not found");

            test = publicProperties.FirstOrDefault(p => p.Name.Equals("IsMouseCaptureWithinProperty"));
            Assert.That(test, Is.Not.Null, "IsMouseCaptureWithinProperty was not found");

            test = publicProperties.FirstOrDefault(p => p.Name.Equals("IsStylusDirectlyOverProperty"));
            Assert.That(test, Is.Not.Null, "IsStylusDirectlyOverProperty was not found");

            test = publicProperties.FirstOrDefault(p => p.Name.Equals("IsStylusCapturedProperty"));
            Assert.That(test, Is.Not.Null, "IsStylusCapturedProperty was not found");

            test = publicProperties.FirstOrDefault(p => p.Name.Equals("IsStylusCaptureWithinProperty"));
            Assert.That(test, Is.Not.Null, "IsStylusCaptureWithinProperty was not found");

            test = publicProperties.FirstOrDefault(p => p.Name.Equals("IsKeyboardFocusedProperty"));
            Assert.That(test, Is.Not.Null, "IsKeyboardFocusedProperty was not found");

            // The four touch identifiers are checked separately. AreAnyTouchesCapturedProperty and
            // AreAnyTouchesCapturedWithinProperty differ only in suffix, and the exact-match
            // comparison keeps one from satisfying the other.
            test = publicProperties.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesDirectlyOverProperty"));
            Assert.That(test, Is.Not.Null, "AreAnyTouchesDirectlyOverProperty was not found");

            test = publicProperties.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesOverProperty"));
            Assert.That(test, Is.Not.Null, "AreAnyTouchesOverProperty was not found");

            test = publicProperties.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesCapturedProperty"));
            Assert.That(test, Is.Not.Null, "AreAnyTouchesCapturedProperty was not found");

            test = publicProperties.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesCapturedWithinProperty"));
            Assert.That(test, Is.Not.Null, "AreAnyTouchesCapturedWithinProperty was not found");

            test = publicProperties.FirstOrDefault(p => p.Name.Equals("AllowDropProperty"));
            Assert.That(test, Is.Not.Null, "AllowDropProperty was not found");

            test = publicProperties.FirstOrDefault(p => p.Name.Equals("RenderTransformProperty"));
            Assert.That(test, Is.Not.Null, "RenderTransformProperty was not found");

            test = publicProperties.FirstOrDefault(p => p.Name.Equals("RenderTransformOriginProperty"));
            Assert.That(test, Is.Not.Null, "RenderTransformOriginProperty was not found");

            test = publicProperties.FirstOrDefault(p => p.Name.Equals("OpacityProperty"));
            Assert.That(test, Is.Not.Null, "OpacityProperty was not found");

            test = publicProperties.FirstOrDefault(p => p.Name.Equals("OpacityMaskProperty"));
            Assert.That(test, Is.Not.Null, "OpacityMaskProperty was not found");

            test = publicProperties.FirstOrDefault(p => p.Name.Equals("BitmapEffectProperty"));
            Assert.That(test, Is.Not.Null, "BitmapEffectProperty was not found");

            test = publicProperties.FirstOrDefault(p => p.Name.Equals("EffectProperty"));
            Assert.That(test, Is.Not.Null, "EffectProperty was not found");

            test = publicProperties.FirstOrDefault(p => p.Name.Equals("BitmapEffectInputProperty"));
            Assert.That(test, Is.Not.Null, "BitmapEffectInputProperty was not found");

            test = publicProperties.FirstOrDefault(p => p.Name.Equals("CacheModeProperty"));
            Assert.That(test, Is.Not.Null, "CacheModeProperty was not found");

            test = publicProperties.FirstOrDefault(p => p.Name.Equals("UidProperty"));
            Assert.That(test, Is.Not.Null, "UidProperty was not found");

            // VisibilityProperty, the settable visibility identifier, is distinct from the
            // read-only IsVisibleProperty checked further down, and both must be present.
            test = publicProperties.FirstOrDefault(p => p.Name.Equals("VisibilityProperty"));
            Assert.That(test, Is.Not.Null, "VisibilityProperty was not found");

            test = publicProperties.FirstOrDefault(p => p.Name.Equals("ClipToBoundsProperty"));
            Assert.That(test, Is.Not.Null, "ClipToBoundsProperty was not found");

            // ClipProperty must match exactly. The item named ClipToBoundsProperty, checked just
            // above, does not count for it, since Equals compares whole strings.
            test = publicProperties.FirstOrDefault(p => p.Name.Equals("ClipProperty"));
            Assert.That(test, Is.Not.Null, "ClipProperty was not found");

            test = publicProperties.FirstOrDefault(p => p.Name.Equals("SnapsToDevicePixelsProperty"));
            Assert.That(test, Is.Not.Null, "SnapsToDevicePixelsProperty was not found");

            test = publicProperties.FirstOrDefault(p => p.Name.Equals("IsFocusedProperty"));
            Assert.That(test, Is.Not.Null, "IsFocusedProperty was not found");

            test = publicProperties.FirstOrDefault(p => p.Name.Equals("IsEnabledProperty"));
            Assert.That(test, Is.Not.Null, "IsEnabledProperty was not found");

            test = publicProperties.FirstOrDefault(p => p.Name.Equals("IsHitTestVisibleProperty"));
            Assert.That(test, Is.Not.Null, "IsHitTestVisibleProperty was not found");

            // IsVisibleProperty is read-only in WPF and, like the other Is-prefixed state
            // identifiers here, only needs to appear in the list.
            test = publicProperties.FirstOrDefault(p => p.Name.Equals("IsVisibleProperty"));
            Assert.That(test, Is.Not.Null, "IsVisibleProperty was not found");

            test = publicProperties.FirstOrDefault(p => p.Name.Equals("FocusableProperty"));
            Assert.That(test, Is.Not.Null, "FocusableProperty was not found");

            // IsManipulationEnabledProperty is the last of the 94 checks. Reaching the end of the
            // method without an exception is what makes the test pass, so a name added to the
            // summary above is only enforced once a matching lookup and assertion pair is added
            // here.
            test = publicProperties.FirstOrDefault(p => p.Name.Equals("IsManipulationEnabledProperty"));
            Assert.That(test, Is.Not.Null, "IsManipulationEnabledProperty was not found");
        }
    }
}
