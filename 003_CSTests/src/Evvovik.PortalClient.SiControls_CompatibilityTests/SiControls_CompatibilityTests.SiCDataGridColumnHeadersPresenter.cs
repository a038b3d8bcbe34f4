/*
 * Uses reflection to check that SiCDataGridColumnHeadersPresenter still exposes a fixed list of
 * dependency property identifiers. The test gets a collection from the class's
 * getDependencyProperties helper once. It then looks up each expected name in it with
 * FirstOrDefault and asserts that a match exists, stopping at the first name that is absent. The
 * lookups do not depend on each other. Their order only decides which missing name is reported
 * when several are gone, and the order loosely follows the WPF class hierarchy from ItemsControl
 * up to UIElement.
 */
using System;
using System.Linq;
using System.Windows;
using NUnit.Framework;
using SiControls.CustomControls;

namespace Evvovik.PortalClient.SiControls_CompatibilityTests
{
  public partial class SiControls_CompatibilityTests
  {
    /// <summary>
    /// Marks the method as an NUnit test. It takes no parameters and sets up no state of its own,
    /// so its result depends only on the compiled presenter type and on what
    /// getDependencyProperties returns for it.
    /// </summary>
    [Test]
    public void SiControls_CustomControls_SiCDataGridColumnHeadersPresenter_CheckPublicProperties()
    {
      // The type is taken at compile time. Renaming or removing the class therefore breaks the
      // build instead of failing this test, and only the presence of the listed identifiers is
      // checked at run time.
      var type = typeof (SiCDataGridColumnHeadersPresenter);
      // Fetched once; every lookup below walks this same collection. The expected names include
      // ones that WPF declares on base classes such as Control, FrameworkElement and UIElement.
      // The collection must therefore contain those names for the test to pass, whichever way the
      // helper gathers them.
      var dependencyProperties = this.getDependencyProperties(type);

      // Each check matches on Name alone with string.Equals, which is ordinal and case-sensitive.
      // "ItemsSourceProperty" matches, but "itemssourceproperty" or "ItemsSource" does not. Type,
      // owner and metadata are never compared. If two entries share a name, FirstOrDefault takes
      // the first one and the check still passes.
      var itemsSourcePropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ItemsSourceProperty"));
      // FirstOrDefault yields null when no entry matches, and the failed assertion ends the test
      // at once. Names further down are not checked in that run, so a type missing both
      // ItemsSourceProperty and FontSizeProperty reports only ItemsSourceProperty until that one
      // is restored.
      Assert.That(itemsSourcePropertyInfo, Is.Not.Null, "ItemsSourceProperty was not found");

      // HasItems is read-only in WPF. The lookup treats read-only and settable identifiers alike,
      // because it only asks whether an entry with that name is present.
      var hasItemsPropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("HasItemsProperty"));
      Assert.That(hasItemsPropertyInfo, Is.Not.Null, "HasItemsProperty was not found");

      var displayMemberPathPropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("DisplayMemberPathProperty"));
      Assert.That(displayMemberPathPropertyInfo, Is.Not.Null, "DisplayMemberPathProperty was not found");

      // From ItemsSource through IsTextSearchCaseSensitive the names are the ones WPF's
      // ItemsControl declares. This block therefore guards the presenter's items surface: binding
      // a source, choosing item templates and selectors, and formatting item text.
      var itemTemplatePropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ItemTemplateProperty"));
      Assert.That(itemTemplatePropertyInfo, Is.Not.Null, "ItemTemplateProperty was not found");

      var itemTemplateSelectorPropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ItemTemplateSelectorProperty"));
      Assert.That(itemTemplateSelectorPropertyInfo, Is.Not.Null, "ItemTemplateSelectorProperty was not found");

      var itemStringFormatPropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ItemStringFormatProperty"));
      Assert.That(itemStringFormatPropertyInfo, Is.Not.Null, "ItemStringFormatProperty was not found");

      // ItemBindingGroup is checked separately from the BindingGroup further down. The two names
      // differ only by the "Item" prefix, and the exact ordinal match keeps one from satisfying
      // the other.
      var itemBindingGroupPropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ItemBindingGroupProperty"));
      Assert.That(itemBindingGroupPropertyInfo, Is.Not.Null, "ItemBindingGroupProperty was not found");

      // The container style and its selector are two distinct identifiers, so each must be present
      // on its own. A selector alone does not satisfy the ItemContainerStyleProperty check.
      var itemContainerStylePropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ItemContainerStyleProperty"));
      Assert.That(itemContainerStylePropertyInfo, Is.Not.Null, "ItemContainerStyleProperty was not found");

      var itemContainerStyleSelectorPropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ItemContainerStyleSelectorProperty"));
      Assert.That(itemContainerStyleSelectorPropertyInfo, Is.Not.Null, "ItemContainerStyleSelectorProperty was not found");

      // ItemsPanel is the panel template that hosts the generated item containers. Only its
      // identifier is looked up, and no template is built or applied.
      var itemsPanelPropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ItemsPanelProperty"));
      Assert.That(itemsPanelPropertyInfo, Is.Not.Null, "ItemsPanelProperty was not found");

      // IsGrouping is read-only like HasItems, and GroupStyleSelector is its settable companion.
      // Both are required by name.
      var isGroupingPropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsGroupingProperty"));
      Assert.That(isGroupingPropertyInfo, Is.Not.Null, "IsGroupingProperty was not found");

      var groupStyleSelectorPropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("GroupStyleSelectorProperty"));
      Assert.That(groupStyleSelectorPropertyInfo, Is.Not.Null, "GroupStyleSelectorProperty was not found");

      // AlternationCount is settable on the control. The AlternationIndex checked next is
      // read-only and attached in WPF, meant for item containers, yet the same name-only lookup
      // applies to it.
      var alternationCountPropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("AlternationCountProperty"));
      Assert.That(alternationCountPropertyInfo, Is.Not.Null, "AlternationCountProperty was not found");

      var alternationIndexPropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("AlternationIndexProperty"));
      Assert.That(alternationIndexPropertyInfo, Is.Not.Null, "AlternationIndexProperty was not found");

      // IsTextSearchEnabled and IsTextSearchCaseSensitive close the ItemsControl group. Each one
      // failing produces its own message, so a report names exactly the identifier to restore.
      var isTextSearchEnabledPropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsTextSearchEnabledProperty"));
      Assert.That(isTextSearchEnabledPropertyInfo, Is.Not.Null, "IsTextSearchEnabledProperty was not found");

      var isTextSearchCaseSensitivePropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsTextSearchCaseSensitiveProperty"));
      Assert.That(isTextSearchCaseSensitivePropertyInfo, Is.Not.Null, "IsTextSearchCaseSensitiveProperty was not found");

      // From BorderBrush to Template the names match WPF's Control. They cover brushes, the five
      // font settings, content alignment, tab navigation, padding and the control template.
      var borderBrushPropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("BorderBrushProperty"));
      Assert.That(borderBrushPropertyInfo, Is.Not.Null, "BorderBrushProperty was not found");

      var borderThicknessPropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("BorderThicknessProperty"));
      Assert.That(borderThicknessPropertyInfo, Is.Not.Null, "BorderThicknessProperty was not found");

      var backgroundPropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("BackgroundProperty"));
      Assert.That(backgroundPropertyInfo, Is.Not.Null, "BackgroundProperty was not found");

      var foregroundPropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ForegroundProperty"));
      Assert.That(foregroundPropertyInfo, Is.Not.Null, "ForegroundProperty was not found");

      var fontFamilyPropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("FontFamilyProperty"));
      Assert.That(fontFamilyPropertyInfo, Is.Not.Null, "FontFamilyProperty was not found");

      var fontSizePropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("FontSizeProperty"));
      Assert.That(fontSizePropertyInfo, Is.Not.Null, "FontSizeProperty was not found");

      var fontStretchPropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("FontStretchProperty"));
      Assert.That(fontStretchPropertyInfo, Is.Not.Null, "FontStretchProperty was not found");

      var fontStylePropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("FontStyleProperty"));
      Assert.That(fontStylePropertyInfo, Is.Not.Null, "FontStyleProperty was not found");

      var fontWeightPropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("FontWeightProperty"));
      Assert.That(fontWeightPropertyInfo, Is.Not.Null, "FontWeightProperty was not found");

      var horizontalContentAlignmentPropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("HorizontalContentAlignmentProperty"));
      Assert.That(horizontalContentAlignmentPropertyInfo, Is.Not.Null, "HorizontalContentAlignmentProperty was not found");

      var verticalContentAlignmentPropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("VerticalContentAlignmentProperty"));
      Assert.That(verticalContentAlignmentPropertyInfo, Is.Not.Null, "VerticalContentAlignmentProperty was not found");

      // TabIndex and IsTabStop decide keyboard tab navigation. They are checked as two separate
      // names, so exposing one without the other still fails.
      var tabIndexPropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("TabIndexProperty"));
      Assert.That(tabIndexPropertyInfo, Is.Not.Null, "TabIndexProperty was not found");

      var isTabStopPropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsTabStopProperty"));
      Assert.That(isTabStopPropertyInfo, Is.Not.Null, "IsTabStopProperty was not found");

      var paddingPropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("PaddingProperty"));
      Assert.That(paddingPropertyInfo, Is.Not.Null, "PaddingProperty was not found");

      var templatePropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("TemplateProperty"));
      Assert.That(templatePropertyInfo, Is.Not.Null, "TemplateProperty was not found");

      // From Style through ContextMenu the names match WPF's FrameworkElement. They cover styling,
      // data context and binding group, naming, language, sizing, alignment, focus visuals, cursor
      // and pop-up content.
      var stylePropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("StyleProperty"));
      Assert.That(stylePropertyInfo, Is.Not.Null, "StyleProperty was not found");

      var overridesDefaultStylePropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("OverridesDefaultStyleProperty"));
      Assert.That(overridesDefaultStylePropertyInfo, Is.Not.Null, "OverridesDefaultStyleProperty was not found");

      var useLayoutRoundingPropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("UseLayoutRoundingProperty"));
      Assert.That(useLayoutRoundingPropertyInfo, Is.Not.Null, "UseLayoutRoundingProperty was not found");

      var dataContextPropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("DataContextProperty"));
      Assert.That(dataContextPropertyInfo, Is.Not.Null, "DataContextProperty was not found");

      var bindingGroupPropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("BindingGroupProperty"));
      Assert.That(bindingGroupPropertyInfo, Is.Not.Null, "BindingGroupProperty was not found");

      var languagePropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("LanguageProperty"));
      Assert.That(languagePropertyInfo, Is.Not.Null, "LanguageProperty was not found");

      // NameProperty and TagProperty are looked up by their exact field names. A property named
      // Name without the "Property" suffix would not count.
      var namePropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("NameProperty"));
      Assert.That(namePropertyInfo, Is.Not.Null, "NameProperty was not found");

      var tagPropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("TagProperty"));
      Assert.That(tagPropertyInfo, Is.Not.Null, "TagProperty was not found");

      var inputScopePropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("InputScopeProperty"));
      Assert.That(inputScopePropertyInfo, Is.Not.Null, "InputScopeProperty was not found");

      // ActualWidth and ActualHeight are read-only values that layout computes. Only their
      // identifiers are looked up here, and the method creates no instance of the presenter, so no
      // layout pass is involved.
      var actualWidthPropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ActualWidthProperty"));
      Assert.That(actualWidthPropertyInfo, Is.Not.Null, "ActualWidthProperty was not found");

      var actualHeightPropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ActualHeightProperty"));
      Assert.That(actualHeightPropertyInfo, Is.Not.Null, "ActualHeightProperty was not found");

      var layoutTransformPropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("LayoutTransformProperty"));
      Assert.That(layoutTransformPropertyInfo, Is.Not.Null, "LayoutTransformProperty was not found");

      // Width through MaxHeight are three pairs of size limits, each checked on its own. Removing
      // MinWidth fails with "MinWidthProperty was not found" even when Width and MaxWidth are
      // present.
      var widthPropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("WidthProperty"));
      Assert.That(widthPropertyInfo, Is.Not.Null, "WidthProperty was not found");

      var minWidthPropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("MinWidthProperty"));
      Assert.That(minWidthPropertyInfo, Is.Not.Null, "MinWidthProperty was not found");

      var maxWidthPropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("MaxWidthProperty"));
      Assert.That(maxWidthPropertyInfo, Is.Not.Null, "MaxWidthProperty was not found");

      var heightPropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("HeightProperty"));
      Assert.That(heightPropertyInfo, Is.Not.Null, "HeightProperty was not found");

      var minHeightPropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("MinHeightProperty"));
      Assert.That(minHeightPropertyInfo, Is.Not.Null, "MinHeightProperty was not found");

      var maxHeightPropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("MaxHeightProperty"));
      Assert.That(maxHeightPropertyInfo, Is.Not.Null, "MaxHeightProperty was not found");

      var flowDirectionPropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("FlowDirectionProperty"));
      Assert.That(flowDirectionPropertyInfo, Is.Not.Null, "FlowDirectionProperty was not found");

      var marginPropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("MarginProperty"));
      Assert.That(marginPropertyInfo, Is.Not.Null, "MarginProperty was not found");

      var horizontalAlignmentPropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("HorizontalAlignmentProperty"));
      Assert.That(horizontalAlignmentPropertyInfo, Is.Not.Null, "HorizontalAlignmentProperty was not found");

      var verticalAlignmentPropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("VerticalAlignmentProperty"));
      Assert.That(verticalAlignmentPropertyInfo, Is.Not.Null, "VerticalAlignmentProperty was not found");

      var focusVisualStylePropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("FocusVisualStyleProperty"));
      Assert.That(focusVisualStylePropertyInfo, Is.Not.Null, "FocusVisualStyleProperty was not found");

      var cursorPropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("CursorProperty"));
      Assert.That(cursorPropertyInfo, Is.Not.Null, "CursorProperty was not found");

      var forceCursorPropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ForceCursorProperty"));
      Assert.That(forceCursorPropertyInfo, Is.Not.Null, "ForceCursorProperty was not found");

      // ToolTip and ContextMenu end the FrameworkElement group. The next check starts the
      // UIElement group, so a failure message also shows which layer of the hierarchy lost an
      // identifier.
      var toolTipPropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ToolTipProperty"));
      Assert.That(toolTipPropertyInfo, Is.Not.Null, "ToolTipProperty was not found");

      var contextMenuPropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ContextMenuProperty"));
      Assert.That(contextMenuPropertyInfo, Is.Not.Null, "ContextMenuProperty was not found");

      // From IsMouseDirectlyOver to the end the names match WPF's UIElement. They cover input
      // state for mouse, stylus, keyboard and touch, drag and drop, rendering, visibility,
      // clipping, focus and hit testing.
      var isMouseDirectlyOverPropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsMouseDirectlyOverProperty"));
      Assert.That(isMouseDirectlyOverPropertyInfo, Is.Not.Null, "IsMouseDirectlyOverProperty was not found");

      var isMouseOverPropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsMouseOverProperty"));
      Assert.That(isMouseOverPropertyInfo, Is.Not.Null, "IsMouseOverProperty was not found");

      var isStylusOverPropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsStylusOverProperty"));
      Assert.That(isStylusOverPropertyInfo, Is.Not.Null, "IsStylusOverProperty was not found");

      var isKeyboardFocusWithinPropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsKeyboardFocusWithinProperty"));
      Assert.That(isKeyboardFocusWithinPropertyInfo, Is.Not.Null, "IsKeyboardFocusWithinProperty was not found");

      // The mouse-capture and stylus-capture names come in pairs, one for the element itself and
      // one ending in Within. Both members of each pair are required, and the exact match keeps
      // "IsMouseCaptured" from satisfying "IsMouseCaptureWithin".
      var isMouseCapturedPropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsMouseCapturedProperty"));
      Assert.That(isMouseCapturedPropertyInfo, Is.Not.Null, "IsMouseCapturedProperty was not found");

      var isMouseCaptureWithinPropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsMouseCaptureWithinProperty"));
      Assert.That(isMouseCaptureWithinPropertyInfo, Is.Not.Null, "IsMouseCaptureWithinProperty was not found");

      var isStylusDirectlyOverPropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsStylusDirectlyOverProperty"));
      Assert.That(isStylusDirectlyOverPropertyInfo, Is.Not.Null, "IsStylusDirectlyOverProperty was not found");

      var isStylusCapturedPropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsStylusCapturedProperty"));
      Assert.That(isStylusCapturedPropertyInfo, Is.Not.Null, "IsStylusCapturedProperty was not found");

      var isStylusCaptureWithinPropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsStylusCaptureWithinProperty"));
      Assert.That(isStylusCaptureWithinPropertyInfo, Is.Not.Null, "IsStylusCaptureWithinProperty was not found");

      var isKeyboardFocusedPropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsKeyboardFocusedProperty"));
      Assert.That(isKeyboardFocusedPropertyInfo, Is.Not.Null, "IsKeyboardFocusedProperty was not found");

      // The four touch names follow the same pattern as the mouse and stylus ones. Each is looked
      // up independently, so all four must be present.
      var areAnyTouchesDirectlyOverPropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesDirectlyOverProperty"));
      Assert.That(areAnyTouchesDirectlyOverPropertyInfo, Is.Not.Null, "AreAnyTouchesDirectlyOverProperty was not found");

      var areAnyTouchesOverPropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesOverProperty"));
      Assert.That(areAnyTouchesOverPropertyInfo, Is.Not.Null, "AreAnyTouchesOverProperty was not found");

      var areAnyTouchesCapturedPropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesCapturedProperty"));
      Assert.That(areAnyTouchesCapturedPropertyInfo, Is.Not.Null, "AreAnyTouchesCapturedProperty was not found");

      var areAnyTouchesCapturedWithinPropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesCapturedWithinProperty"));
      Assert.That(areAnyTouchesCapturedWithinPropertyInfo, Is.Not.Null, "AreAnyTouchesCapturedWithinProperty was not found");

      var allowDropPropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("AllowDropProperty"));
      Assert.That(allowDropPropertyInfo, Is.Not.Null, "AllowDropProperty was not found");

      // RenderTransform and RenderTransformOrigin are checked separately from the LayoutTransform
      // above. The lookup does not relate them, and each identifier must exist on its own.
      var renderTransformPropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("RenderTransformProperty"));
      Assert.That(renderTransformPropertyInfo, Is.Not.Null, "RenderTransformProperty was not found");

      var renderTransformOriginPropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("RenderTransformOriginProperty"));
      Assert.That(renderTransformOriginPropertyInfo, Is.Not.Null, "RenderTransformOriginProperty was not found");

      var opacityPropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("OpacityProperty"));
      Assert.That(opacityPropertyInfo, Is.Not.Null, "OpacityProperty was not found");

      var opacityMaskPropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("OpacityMaskProperty"));
      Assert.That(opacityMaskPropertyInfo, Is.Not.Null, "OpacityMaskProperty was not found");

      // BitmapEffect, Effect and BitmapEffectInput are three distinct names. Having Effect does
      // not satisfy the BitmapEffect checks around it.
      var bitmapEffectPropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("BitmapEffectProperty"));
      Assert.That(bitmapEffectPropertyInfo, Is.Not.Null, "BitmapEffectProperty was not found");

      var effectPropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("EffectProperty"));
      Assert.That(effectPropertyInfo, Is.Not.Null, "EffectProperty was not found");

      var bitmapEffectInputPropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("BitmapEffectInputProperty"));
      Assert.That(bitmapEffectInputPropertyInfo, Is.Not.Null, "BitmapEffectInputProperty was not found");

      var cacheModePropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("CacheModeProperty"));
      Assert.That(cacheModePropertyInfo, Is.Not.Null, "CacheModeProperty was not found");

      var uidPropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("UidProperty"));
      Assert.That(uidPropertyInfo, Is.Not.Null, "UidProperty was not found");

      // Visibility is settable and IsVisible further down is read-only. Both are required, and
      // their names do not collide under the ordinal comparison.
      var visibilityPropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("VisibilityProperty"));
      Assert.That(visibilityPropertyInfo, Is.Not.Null, "VisibilityProperty was not found");

      var clipToBoundsPropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ClipToBoundsProperty"));
      Assert.That(clipToBoundsPropertyInfo, Is.Not.Null, "ClipToBoundsProperty was not found");

      var clipPropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ClipProperty"));
      Assert.That(clipPropertyInfo, Is.Not.Null, "ClipProperty was not found");

      var snapsToDevicePixelsPropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("SnapsToDevicePixelsProperty"));
      Assert.That(snapsToDevicePixelsPropertyInfo, Is.Not.Null, "SnapsToDevicePixelsProperty was not found");

      var isFocusedPropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsFocusedProperty"));
      Assert.That(isFocusedPropertyInfo, Is.Not.Null, "IsFocusedProperty was not found");

      var isEnabledPropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsEnabledProperty"));
      Assert.That(isEnabledPropertyInfo, Is.Not.Null, "IsEnabledProperty was not found");

      var isHitTestVisiblePropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsHitTestVisibleProperty"));
      Assert.That(isHitTestVisiblePropertyInfo, Is.Not.Null, "IsHitTestVisibleProperty was not found");

      var isVisiblePropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsVisibleProperty"));
      Assert.That(isVisiblePropertyInfo, Is.Not.Null, "IsVisibleProperty was not found");

      var focusablePropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("FocusableProperty"));
      Assert.That(focusablePropertyInfo, Is.Not.Null, "FocusableProperty was not found");

      // IsManipulationEnabled is the last check. When every lookup above has found its name, the
      // method returns without further assertions and the test passes. A new expected identifier
      // needs one more lookup-and-assert pair in the same shape, with its own message.
      var isManipulationEnabledPropertyInfo = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsManipulationEnabledProperty"));
      Assert.That(isManipulationEnabledPropertyInfo, Is.Not.Null, "IsManipulationEnabledProperty was not found");
    }
  }
}
