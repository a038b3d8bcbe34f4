/*
 * Checks by reflection that SiCComboBox exposes a fixed set of named dependency-property fields,
 * so that removing or renaming any of them makes the test fail. The single test takes the
 * control's Type and asks the class's getDependencyProperties helper once for a list of FieldInfo
 * objects. It then looks up each expected name in that same list and asserts that a match exists.
 * All the checks share that one list and reuse one local variable. They run top to bottom, so the
 * first missing name ends the run and the names after it go unchecked until it is restored.
 */
using NUnit.Framework;
using SiControls.CustomControls;
using SiControls.CustomControls.Base;
using SiControls.CustomControls.Base.Observable;
using SiControls.CustomControls.Charts;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls.Primitives;
using System.Windows.Controls;
using System.Reflection;
using System.Windows;
using System.Windows.Controls.Ribbon;

namespace Evvovik.PortalClient.SiControls_CompatibilityTests
{
    public partial class SiControls_CompatibilityTests
    {
        /// <summary>
        /// NUnit runs this method as one test case. It passes only when all 113 names below are
        /// found. The method itself creates no instance of the control and reads only its Type, so
        /// the outcome depends purely on the names in the list the helper returns.
        /// </summary>
        [Test]
        public void SiControls_CustomControls_SiCComboBox_CheckPublicProperties()
        {
            // Everything below keys off this Type alone. Pointing it at another control would
            // reuse the whole list of names unchanged, so every name would have to exist on that
            // type as well.
            Type classType = typeof(SiCComboBox);

            // The list is built once here and then searched by every check. Each FirstOrDefault
            // below scans it from the start, so the method does 113 linear scans over the same
            // list. Whatever set of fields the helper returns decides what counts as present. If
            // it returned null, the first FirstOrDefault would throw ArgumentNullException instead
            // of failing an assertion with a readable message.
            List<FieldInfo> fields = getDependencyProperties(classType);

            //StylePatternProperty
            FieldInfo field = fields.FirstOrDefault(p => p.Name.Equals("StylePatternProperty"));
            // FirstOrDefault yields null when no field in the list has exactly this name.
            // Assert.That with Is.Not.Null then throws with the given message and ends the test at
            // this point. string.Equals compares ordinally and is case-sensitive, so a field named
            // stylePatternProperty would not count as a match. Only the name is tested, never the
            // field's type, value or accessibility.
            Assert.That(field, Is.Not.Null, "StylePatternProperty was not found");

            //IsFadedProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("IsFadedProperty"));
            // Each later block repeats this pattern and overwrites the one field variable, whose
            // previous value is never read. Blocks can therefore be added, removed or reordered
            // independently. To cover a new property, copy a block and change the name in both the
            // lambda and the message, so that a failure still names the right property.
            Assert.That(field, Is.Not.Null, "IsFadedProperty was not found");

            //ForwardItemAsDataContextProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("ForwardItemAsDataContextProperty"));
            // If the list held two fields with this name, FirstOrDefault would return the first
            // one and the check would still pass. Duplicates are neither detected nor rejected.
            Assert.That(field, Is.Not.Null, "ForwardItemAsDataContextProperty was not found");

            //AutoClosePopupProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("AutoClosePopupProperty"));
            Assert.That(field, Is.Not.Null, "AutoClosePopupProperty was not found");

            //MaxDropDownHeightProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("MaxDropDownHeightProperty"));
            // This name and the ones through StaysOpenOnEditProperty are the same names as
            // dependency properties that WPF declares on its ComboBox class. The test still treats
            // them only as strings to find in the helper's list.
            Assert.That(field, Is.Not.Null, "MaxDropDownHeightProperty was not found");

            //IsDropDownOpenProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("IsDropDownOpenProperty"));
            Assert.That(field, Is.Not.Null, "IsDropDownOpenProperty was not found");

            //ShouldPreserveUserEnteredPrefixProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("ShouldPreserveUserEnteredPrefixProperty"));
            Assert.That(field, Is.Not.Null, "ShouldPreserveUserEnteredPrefixProperty was not found");

            //IsEditableProperty 
            field = fields.FirstOrDefault(p => p.Name.Equals("IsEditableProperty"));
            Assert.That(field, Is.Not.Null, "IsEditableProperty was not found");

            //TextProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("TextProperty"));
            // Order decides which failure is reported. If both TextProperty and TagProperty were
            // missing, only "TextProperty was not found" would appear, because the Text check runs
            // first and its assertion stops the method before the Tag check is reached.
            Assert.That(field, Is.Not.Null, "TextProperty was not found");

            //IsReadOnlyProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("IsReadOnlyProperty"));
            Assert.That(field, Is.Not.Null, "IsReadOnlyProperty was not found");

            //SelectionBoxItemProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("SelectionBoxItemProperty"));
            Assert.That(field, Is.Not.Null, "SelectionBoxItemProperty was not found");

            //SelectionBoxItemTemplateProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("SelectionBoxItemTemplateProperty"));
            Assert.That(field, Is.Not.Null, "SelectionBoxItemTemplateProperty was not found");

            //SelectionBoxItemStringFormatProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("SelectionBoxItemStringFormatProperty"));
            Assert.That(field, Is.Not.Null, "SelectionBoxItemStringFormatProperty was not found");

            //StaysOpenOnEditProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("StaysOpenOnEditProperty"));
            Assert.That(field, Is.Not.Null, "StaysOpenOnEditProperty was not found");

            //IsSelectionActiveProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("IsSelectionActiveProperty"));
            // From IsSelectionActiveProperty through SelectedValuePathProperty, the names match
            // those WPF declares on Selector. IsSelectionActive and IsSelected are attached
            // properties there, but the lookup compares field names only, so attached and ordinary
            // properties are checked the same way.
            Assert.That(field, Is.Not.Null, "IsSelectionActiveProperty was not found");

            //IsSelectedProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("IsSelectedProperty"));
            Assert.That(field, Is.Not.Null, "IsSelectedProperty was not found");

            //IsSynchronizedWithCurrentItemProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("IsSynchronizedWithCurrentItemProperty"));
            Assert.That(field, Is.Not.Null, "IsSynchronizedWithCurrentItemProperty was not found");

            //SelectedIndexProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("SelectedIndexProperty"));
            Assert.That(field, Is.Not.Null, "SelectedIndexProperty was not found");

            //SelectedItemProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("SelectedItemProperty"));
            // SelectedItemProperty, SelectedValueProperty and SelectedIndexProperty are separate
            // entries. Finding one of them says nothing about the others, since each block runs
            // its own full-string search.
            Assert.That(field, Is.Not.Null, "SelectedItemProperty was not found");

            //SelectedValueProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("SelectedValueProperty"));
            Assert.That(field, Is.Not.Null, "SelectedValueProperty was not found");

            //SelectedValuePathProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("SelectedValuePathProperty"));
            Assert.That(field, Is.Not.Null, "SelectedValuePathProperty was not found");

            //ItemsSourceProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("ItemsSourceProperty"));
            // From ItemsSourceProperty through IsTextSearchCaseSensitiveProperty, the names match
            // those WPF declares on ItemsControl. This group includes the attached
            // AlternationIndexProperty, which is looked up like every other name.
            Assert.That(field, Is.Not.Null, "ItemsSourceProperty was not found");

            //HasItemsProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("HasItemsProperty"));
            Assert.That(field, Is.Not.Null, "HasItemsProperty was not found");

            //DisplayMemberPathProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("DisplayMemberPathProperty"));
            Assert.That(field, Is.Not.Null, "DisplayMemberPathProperty was not found");

            //ItemTemplateProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("ItemTemplateProperty"));
            // The whole string ItemTemplateProperty is matched. It does not satisfy the later
            // TemplateProperty check, nor does TemplateProperty satisfy this one, because Equals
            // compares complete names rather than prefixes or substrings.
            Assert.That(field, Is.Not.Null, "ItemTemplateProperty was not found");

            //ItemTemplateSelectorProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("ItemTemplateSelectorProperty"));
            Assert.That(field, Is.Not.Null, "ItemTemplateSelectorProperty was not found");

            //ItemStringFormatProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("ItemStringFormatProperty"));
            Assert.That(field, Is.Not.Null, "ItemStringFormatProperty was not found");

            //ItemBindingGroupProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("ItemBindingGroupProperty"));
            Assert.That(field, Is.Not.Null, "ItemBindingGroupProperty was not found");

            //ItemContainerStyleProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("ItemContainerStyleProperty"));
            Assert.That(field, Is.Not.Null, "ItemContainerStyleProperty was not found");

            //ItemContainerStyleSelectorProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("ItemContainerStyleSelectorProperty"));
            Assert.That(field, Is.Not.Null, "ItemContainerStyleSelectorProperty was not found");

            //ItemsPanelProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("ItemsPanelProperty"));
            Assert.That(field, Is.Not.Null, "ItemsPanelProperty was not found");

            //IsGroupingProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("IsGroupingProperty"));
            Assert.That(field, Is.Not.Null, "IsGroupingProperty was not found");

            //GroupStyleSelectorProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("GroupStyleSelectorProperty"));
            Assert.That(field, Is.Not.Null, "GroupStyleSelectorProperty was not found");

            //AlternationCountProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("AlternationCountProperty"));
            Assert.That(field, Is.Not.Null, "AlternationCountProperty was not found");

            //AlternationIndexProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("AlternationIndexProperty"));
            Assert.That(field, Is.Not.Null, "AlternationIndexProperty was not found");

            //IsTextSearchEnabledProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("IsTextSearchEnabledProperty"));
            Assert.That(field, Is.Not.Null, "IsTextSearchEnabledProperty was not found");

            //IsTextSearchCaseSensitiveProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("IsTextSearchCaseSensitiveProperty"));
            Assert.That(field, Is.Not.Null, "IsTextSearchCaseSensitiveProperty was not found");

            //BorderBrushProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("BorderBrushProperty"));
            // From BorderBrushProperty through TemplateProperty, the names match properties WPF
            // declares on Control, covering border, background, font, content alignment, tab
            // order, padding and template.
            Assert.That(field, Is.Not.Null, "BorderBrushProperty was not found");

            //BorderThicknessProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("BorderThicknessProperty"));
            Assert.That(field, Is.Not.Null, "BorderThicknessProperty was not found");

            //BackgroundProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("BackgroundProperty"));
            Assert.That(field, Is.Not.Null, "BackgroundProperty was not found");

            //ForegroundProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("ForegroundProperty"));
            Assert.That(field, Is.Not.Null, "ForegroundProperty was not found");

            //FontFamilyProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("FontFamilyProperty"));
            Assert.That(field, Is.Not.Null, "FontFamilyProperty was not found");

            //FontSizeProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("FontSizeProperty"));
            Assert.That(field, Is.Not.Null, "FontSizeProperty was not found");

            //FontStretchProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("FontStretchProperty"));
            Assert.That(field, Is.Not.Null, "FontStretchProperty was not found");

            //FontStyleProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("FontStyleProperty"));
            Assert.That(field, Is.Not.Null, "FontStyleProperty was not found");

            //FontWeightProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("FontWeightProperty"));
            Assert.That(field, Is.Not.Null, "FontWeightProperty was not found");

            //HorizontalContentAlignmentProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("HorizontalContentAlignmentProperty"));
            Assert.That(field, Is.Not.Null, "HorizontalContentAlignmentProperty was not found");

            //VerticalContentAlignmentProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("VerticalContentAlignmentProperty"));
            Assert.That(field, Is.Not.Null, "VerticalContentAlignmentProperty was not found");

            //TabIndexProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("TabIndexProperty"));
            Assert.That(field, Is.Not.Null, "TabIndexProperty was not found");

            //IsTabStopProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("IsTabStopProperty"));
            Assert.That(field, Is.Not.Null, "IsTabStopProperty was not found");

            //PaddingProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("PaddingProperty"));
            Assert.That(field, Is.Not.Null, "PaddingProperty was not found");

            //TemplateProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("TemplateProperty"));
            Assert.That(field, Is.Not.Null, "TemplateProperty was not found");

            //StyleProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("StyleProperty"));
            // From StyleProperty through ContextMenuProperty, the names match those WPF declares
            // on FrameworkElement, covering styling, data context, naming, sizing, alignment,
            // cursor, tooltip and context menu.
            Assert.That(field, Is.Not.Null, "StyleProperty was not found");

            //OverridesDefaultStyleProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("OverridesDefaultStyleProperty"));
            Assert.That(field, Is.Not.Null, "OverridesDefaultStyleProperty was not found");

            //UseLayoutRoundingProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("UseLayoutRoundingProperty"));
            Assert.That(field, Is.Not.Null, "UseLayoutRoundingProperty was not found");

            //DataContextProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("DataContextProperty"));
            // DataContextProperty and BindingGroupProperty are required here as well as
            // ForwardItemAsDataContextProperty and ItemBindingGroupProperty near the top. Each
            // pair shares a word but is a different name, and both members of each pair must be
            // present.
            Assert.That(field, Is.Not.Null, "DataContextProperty was not found");

            //BindingGroupProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("BindingGroupProperty"));
            Assert.That(field, Is.Not.Null, "BindingGroupProperty was not found");

            //LanguageProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("LanguageProperty"));
            Assert.That(field, Is.Not.Null, "LanguageProperty was not found");

            //NameProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("NameProperty"));
            Assert.That(field, Is.Not.Null, "NameProperty was not found");

            //TagProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("TagProperty"));
            Assert.That(field, Is.Not.Null, "TagProperty was not found");

            //InputScopeProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("InputScopeProperty"));
            Assert.That(field, Is.Not.Null, "InputScopeProperty was not found");

            //ActualWidthProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("ActualWidthProperty"));
            // ActualWidthProperty and ActualHeightProperty are read-only in WPF. The check needs
            // only a field with the name, so read-only and writable properties pass or fail alike.
            Assert.That(field, Is.Not.Null, "ActualWidthProperty was not found");

            //ActualHeightProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("ActualHeightProperty"));
            Assert.That(field, Is.Not.Null, "ActualHeightProperty was not found");

            //LayoutTransformProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("LayoutTransformProperty"));
            Assert.That(field, Is.Not.Null, "LayoutTransformProperty was not found");

            //WidthProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("WidthProperty"));
            Assert.That(field, Is.Not.Null, "WidthProperty was not found");

            //MinWidthProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("MinWidthProperty"));
            Assert.That(field, Is.Not.Null, "MinWidthProperty was not found");

            //MaxWidthProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("MaxWidthProperty"));
            Assert.That(field, Is.Not.Null, "MaxWidthProperty was not found");

            //HeightProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("HeightProperty"));
            // HeightProperty, MinHeightProperty and MaxHeightProperty are three separate names.
            // The full-string comparison keeps a Min or Max field from standing in for the plain
            // one.
            Assert.That(field, Is.Not.Null, "HeightProperty was not found");

            //MinHeightProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("MinHeightProperty"));
            Assert.That(field, Is.Not.Null, "MinHeightProperty was not found");

            //MaxHeightProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("MaxHeightProperty"));
            Assert.That(field, Is.Not.Null, "MaxHeightProperty was not found");

            //FlowDirectionProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("FlowDirectionProperty"));
            Assert.That(field, Is.Not.Null, "FlowDirectionProperty was not found");

            //MarginProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("MarginProperty"));
            Assert.That(field, Is.Not.Null, "MarginProperty was not found");

            //HorizontalAlignmentProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("HorizontalAlignmentProperty"));
            Assert.That(field, Is.Not.Null, "HorizontalAlignmentProperty was not found");

            //VerticalAlignmentProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("VerticalAlignmentProperty"));
            Assert.That(field, Is.Not.Null, "VerticalAlignmentProperty was not found");

            //FocusVisualStyleProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("FocusVisualStyleProperty"));
            Assert.That(field, Is.Not.Null, "FocusVisualStyleProperty was not found");

            //CursorProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("CursorProperty"));
            Assert.That(field, Is.Not.Null, "CursorProperty was not found");

            //ForceCursorProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("ForceCursorProperty"));
            Assert.That(field, Is.Not.Null, "ForceCursorProperty was not found");

            //ToolTipProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("ToolTipProperty"));
            Assert.That(field, Is.Not.Null, "ToolTipProperty was not found");

            //ContextMenuProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("ContextMenuProperty"));
            Assert.That(field, Is.Not.Null, "ContextMenuProperty was not found");

            //IsMouseDirectlyOverProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("IsMouseDirectlyOverProperty"));
            // From IsMouseDirectlyOverProperty through IsManipulationEnabledProperty, the names
            // match those WPF declares on UIElement. This group covers mouse, stylus, keyboard and
            // touch state, drag-and-drop, transforms, opacity, effects, caching, visibility,
            // clipping, focus and hit testing.
            Assert.That(field, Is.Not.Null, "IsMouseDirectlyOverProperty was not found");

            //IsMouseOverProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("IsMouseOverProperty"));
            Assert.That(field, Is.Not.Null, "IsMouseOverProperty was not found");

            //IsStylusOverProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("IsStylusOverProperty"));
            Assert.That(field, Is.Not.Null, "IsStylusOverProperty was not found");

            //IsKeyboardFocusWithinProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("IsKeyboardFocusWithinProperty"));
            Assert.That(field, Is.Not.Null, "IsKeyboardFocusWithinProperty was not found");

            //IsMouseCapturedProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("IsMouseCapturedProperty"));
            Assert.That(field, Is.Not.Null, "IsMouseCapturedProperty was not found");

            //IsMouseCaptureWithinProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("IsMouseCaptureWithinProperty"));
            Assert.That(field, Is.Not.Null, "IsMouseCaptureWithinProperty was not found");

            //IsStylusDirectlyOverProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("IsStylusDirectlyOverProperty"));
            Assert.That(field, Is.Not.Null, "IsStylusDirectlyOverProperty was not found");

            //IsStylusCapturedProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("IsStylusCapturedProperty"));
            Assert.That(field, Is.Not.Null, "IsStylusCapturedProperty was not found");

            //IsStylusCaptureWithinProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("IsStylusCaptureWithinProperty"));
            Assert.That(field, Is.Not.Null, "IsStylusCaptureWithinProperty was not found");

            //IsKeyboardFocusedProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("IsKeyboardFocusedProperty"));
            Assert.That(field, Is.Not.Null, "IsKeyboardFocusedProperty was not found");

            //AreAnyTouchesDirectlyOverProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesDirectlyOverProperty"));
            // The four touch-state names differ only in their middle words (DirectlyOver, Over,
            // Captured, CapturedWithin). A typo in any of them fails with that exact name in the
            // message.
            Assert.That(field, Is.Not.Null, "AreAnyTouchesDirectlyOverProperty was not found");

            //AreAnyTouchesOverProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesOverProperty"));
            Assert.That(field, Is.Not.Null, "AreAnyTouchesOverProperty was not found");

            //AreAnyTouchesCapturedProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesCapturedProperty"));
            Assert.That(field, Is.Not.Null, "AreAnyTouchesCapturedProperty was not found");

            //AreAnyTouchesCapturedWithinProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesCapturedWithinProperty"));
            Assert.That(field, Is.Not.Null, "AreAnyTouchesCapturedWithinProperty was not found");

            //AllowDropProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("AllowDropProperty"));
            Assert.That(field, Is.Not.Null, "AllowDropProperty was not found");

            //RenderTransformProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("RenderTransformProperty"));
            Assert.That(field, Is.Not.Null, "RenderTransformProperty was not found");

            //RenderTransformOriginProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("RenderTransformOriginProperty"));
            Assert.That(field, Is.Not.Null, "RenderTransformOriginProperty was not found");

            //OpacityProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("OpacityProperty"));
            Assert.That(field, Is.Not.Null, "OpacityProperty was not found");

            //OpacityMaskProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("OpacityMaskProperty"));
            Assert.That(field, Is.Not.Null, "OpacityMaskProperty was not found");

            //BitmapEffectProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("BitmapEffectProperty"));
            Assert.That(field, Is.Not.Null, "BitmapEffectProperty was not found");

            //EffectProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("EffectProperty"));
            Assert.That(field, Is.Not.Null, "EffectProperty was not found");

            //BitmapEffectInputProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("BitmapEffectInputProperty"));
            Assert.That(field, Is.Not.Null, "BitmapEffectInputProperty was not found");

            //CacheModeProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("CacheModeProperty"));
            Assert.That(field, Is.Not.Null, "CacheModeProperty was not found");

            //UidProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("UidProperty"));
            Assert.That(field, Is.Not.Null, "UidProperty was not found");

            //VisibilityProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("VisibilityProperty"));
            // VisibilityProperty and IsVisibleProperty are distinct names, and both must be
            // present. The first is the settable Visibility, and the second is WPF's read-only
            // visibility state.
            Assert.That(field, Is.Not.Null, "VisibilityProperty was not found");

            //ClipToBoundsProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("ClipToBoundsProperty"));
            Assert.That(field, Is.Not.Null, "ClipToBoundsProperty was not found");

            //ClipProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("ClipProperty"));
            Assert.That(field, Is.Not.Null, "ClipProperty was not found");

            //SnapsToDevicePixelsProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("SnapsToDevicePixelsProperty"));
            Assert.That(field, Is.Not.Null, "SnapsToDevicePixelsProperty was not found");

            //IsFocusedProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("IsFocusedProperty"));
            Assert.That(field, Is.Not.Null, "IsFocusedProperty was not found");

            //IsEnabledProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("IsEnabledProperty"));
            Assert.That(field, Is.Not.Null, "IsEnabledProperty was not found");

            //IsHitTestVisibleProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("IsHitTestVisibleProperty"));
            Assert.That(field, Is.Not.Null, "IsHitTestVisibleProperty was not found");

            //IsVisibleProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("IsVisibleProperty"));
            Assert.That(field, Is.Not.Null, "IsVisibleProperty was not found");

            //FocusableProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("FocusableProperty"));
            Assert.That(field, Is.Not.Null, "FocusableProperty was not found");

            //IsManipulationEnabledProperty
            field = fields.FirstOrDefault(p => p.Name.Equals("IsManipulationEnabledProperty"));
            // This is the last check. The method returns nothing, so reaching this point without
            // an exception is what makes NUnit report a pass. Nothing asserts the list's total
            // size, so fields beyond these 113 names never cause a failure.
            Assert.That(field, Is.Not.Null, "IsManipulationEnabledProperty was not found");
        }

    }
}
