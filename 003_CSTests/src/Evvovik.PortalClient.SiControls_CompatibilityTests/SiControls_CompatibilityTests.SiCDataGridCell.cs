/*
 * Checks by name that the SiCDataGridCell control still exposes a long list of dependency property
 * identifiers, so that renaming or dropping one fails the build's test run. A single NUnit test
 * asks getDependencyProperties for the type's properties once, then searches that result for each
 * expected name and asserts it is present. The lookups share only that one result and run in a
 * fixed order, and the first missing name ends the test. The test checks presence alone, never a
 * property's type, owner, default value or metadata.
 */
using NUnit.Framework;
using SiControls.CustomControls;
using SiControls.CustomValidations;
using SiControls.Helpers;
using System;
using System.Linq;
using System.Windows;

namespace Evvovik.PortalClient.SiControls_CompatibilityTests
{
    public partial class SiControls_CompatibilityTests
    {
        /// <summary>
        /// NUnit runs this as one test case, so all the names below pass or fail together. NUnit's
        /// Assert.That throws on failure outside Assert.Multiple, so the report names only the
        /// first missing property, and any later gaps show up only after that one is restored.
        /// </summary>
        [Test]
        public void SiControls_CustomControls_SiCDataGridCell_CheckPublicProperties()
        {
            // The check is tied to this exact type, so a subclass or wrapper that adds properties
            // does not count here.
            var type = typeof(SiCDataGridCell);
            // The list is built once and reused by every lookup below, so each lookup is a linear
            // scan of the same result and no reflection is repeated per name. Whether inherited
            // identifiers appear here depends on the helper. Most names checked below are ones WPF
            // declares on base classes such as Control, FrameworkElement and UIElement, so they
            // pass only if this result includes inherited members.
            var properties = getDependencyProperties(type);

            // String.Equals is an exact, case-sensitive ordinal match, so each Name value must
            // carry the "Property" suffix exactly as written, as WPF's static identifier fields
            // do. A bare registered name such as "Column" would not match, and FirstOrDefault
            // would return null, failing the assert.
            var columnProperty = properties.FirstOrDefault(p => p.Name.Equals("ColumnProperty"));
            Assert.That(columnProperty, Is.Not.Null, "ColumnProperty was not found");

            // IsEditing and IsReadOnly are grouped with Column and IsSelected. In WPF these four
            // identifiers belong to the grid cell itself rather than to a general control base.
            var isEditingProperty = properties.FirstOrDefault(p => p.Name.Equals("IsEditingProperty"));
            Assert.That(isEditingProperty, Is.Not.Null, "IsEditingProperty was not found");

            var isReadOnlyProperty = properties.FirstOrDefault(p => p.Name.Equals("IsReadOnlyProperty"));
            Assert.That(isReadOnlyProperty, Is.Not.Null, "IsReadOnlyProperty was not found");

            var isSelectedProperty = properties.FirstOrDefault(p => p.Name.Equals("IsSelectedProperty"));
            Assert.That(isSelectedProperty, Is.Not.Null, "IsSelectedProperty was not found");

            // The content group follows (Content, HasContent, ContentTemplate,
            // ContentTemplateSelector, ContentStringFormat), which WPF declares on ContentControl.
            // HasContent is a read-only property there, but only the identifier's presence is
            // tested.
            var contentProperty = properties.FirstOrDefault(p => p.Name.Equals("ContentProperty"));
            Assert.That(contentProperty, Is.Not.Null, "ContentProperty was not found");

            var hasContentProperty = properties.FirstOrDefault(p => p.Name.Equals("HasContentProperty"));
            Assert.That(hasContentProperty, Is.Not.Null, "HasContentProperty was not found");

            var contentTemplateProperty = properties.FirstOrDefault(p => p.Name.Equals("ContentTemplateProperty"));
            Assert.That(contentTemplateProperty, Is.Not.Null, "ContentTemplateProperty was not found");

            var contentTemplateSelectorProperty = properties.FirstOrDefault(p => p.Name.Equals("ContentTemplateSelectorProperty"));
            Assert.That(contentTemplateSelectorProperty, Is.Not.Null, "ContentTemplateSelectorProperty was not found");

            var contentStringFormatProperty = properties.FirstOrDefault(p => p.Name.Equals("ContentStringFormatProperty"));
            Assert.That(contentStringFormatProperty, Is.Not.Null, "ContentStringFormatProperty was not found");

            // Border, brush, font and content-alignment identifiers are WPF Control members, so
            // these checks hold only while the cell's type keeps them reachable through the
            // helper.
            var borderBrushProperty = properties.FirstOrDefault(p => p.Name.Equals("BorderBrushProperty"));
            Assert.That(borderBrushProperty, Is.Not.Null, "BorderBrushProperty was not found");

            var borderThicknessProperty = properties.FirstOrDefault(p => p.Name.Equals("BorderThicknessProperty"));
            Assert.That(borderThicknessProperty, Is.Not.Null, "BorderThicknessProperty was not found");

            var backgroundProperty = properties.FirstOrDefault(p => p.Name.Equals("BackgroundProperty"));
            Assert.That(backgroundProperty, Is.Not.Null, "BackgroundProperty was not found");

            var foregroundProperty = properties.FirstOrDefault(p => p.Name.Equals("ForegroundProperty"));
            Assert.That(foregroundProperty, Is.Not.Null, "ForegroundProperty was not found");

            var fontFamilyProperty = properties.FirstOrDefault(p => p.Name.Equals("FontFamilyProperty"));
            Assert.That(fontFamilyProperty, Is.Not.Null, "FontFamilyProperty was not found");

            var fontSizeProperty = properties.FirstOrDefault(p => p.Name.Equals("FontSizeProperty"));
            Assert.That(fontSizeProperty, Is.Not.Null, "FontSizeProperty was not found");

            var fontStretchProperty = properties.FirstOrDefault(p => p.Name.Equals("FontStretchProperty"));
            Assert.That(fontStretchProperty, Is.Not.Null, "FontStretchProperty was not found");

            var fontStyleProperty = properties.FirstOrDefault(p => p.Name.Equals("FontStyleProperty"));
            Assert.That(fontStyleProperty, Is.Not.Null, "FontStyleProperty was not found");

            var fontWeightProperty = properties.FirstOrDefault(p => p.Name.Equals("FontWeightProperty"));
            Assert.That(fontWeightProperty, Is.Not.Null, "FontWeightProperty was not found");

            var horizontalContentAlignmentProperty = properties.FirstOrDefault(p => p.Name.Equals("HorizontalContentAlignmentProperty"));
            Assert.That(horizontalContentAlignmentProperty, Is.Not.Null, "HorizontalContentAlignmentProperty was not found");

            var verticalContentAlignmentProperty = properties.FirstOrDefault(p => p.Name.Equals("VerticalContentAlignmentProperty"));
            Assert.That(verticalContentAlignmentProperty, Is.Not.Null, "VerticalContentAlignmentProperty was not found");

            // TabIndex and IsTabStop control keyboard navigation between cells. Losing either
            // would change tab order behaviour, which is why they are pinned here with the visual
            // properties.
            var tabIndexProperty = properties.FirstOrDefault(p => p.Name.Equals("TabIndexProperty"));
            Assert.That(tabIndexProperty, Is.Not.Null, "TabIndexProperty was not found");

            var isTabStopProperty = properties.FirstOrDefault(p => p.Name.Equals("IsTabStopProperty"));
            Assert.That(isTabStopProperty, Is.Not.Null, "IsTabStopProperty was not found");

            var paddingProperty = properties.FirstOrDefault(p => p.Name.Equals("PaddingProperty"));
            Assert.That(paddingProperty, Is.Not.Null, "PaddingProperty was not found");

            // Template, Style and OverridesDefaultStyle decide how the cell is drawn. A missing
            // one here means custom templates or styles aimed at the cell could no longer be bound
            // by property.
            var templateProperty = properties.FirstOrDefault(p => p.Name.Equals("TemplateProperty"));
            Assert.That(templateProperty, Is.Not.Null, "TemplateProperty was not found");

            var styleProperty = properties.FirstOrDefault(p => p.Name.Equals("StyleProperty"));
            Assert.That(styleProperty, Is.Not.Null, "StyleProperty was not found");

            var overridesDefaultStyleProperty = properties.FirstOrDefault(p => p.Name.Equals("OverridesDefaultStyleProperty"));
            Assert.That(overridesDefaultStyleProperty, Is.Not.Null, "OverridesDefaultStyleProperty was not found");

            var useLayoutRoundingProperty = properties.FirstOrDefault(p => p.Name.Equals("UseLayoutRoundingProperty"));
            Assert.That(useLayoutRoundingProperty, Is.Not.Null, "UseLayoutRoundingProperty was not found");

            // DataContext and BindingGroup carry the data-binding context that row data flows
            // through. Language, Name, Tag and InputScope follow as general framework-element
            // identifiers.
            var dataContextProperty = properties.FirstOrDefault(p => p.Name.Equals("DataContextProperty"));
            Assert.That(dataContextProperty, Is.Not.Null, "DataContextProperty was not found");

            var bindingGroupProperty = properties.FirstOrDefault(p => p.Name.Equals("BindingGroupProperty"));
            Assert.That(bindingGroupProperty, Is.Not.Null, "BindingGroupProperty was not found");

            var languageProperty = properties.FirstOrDefault(p => p.Name.Equals("LanguageProperty"));
            Assert.That(languageProperty, Is.Not.Null, "LanguageProperty was not found");

            var nameProperty = properties.FirstOrDefault(p => p.Name.Equals("NameProperty"));
            Assert.That(nameProperty, Is.Not.Null, "NameProperty was not found");

            var tagProperty = properties.FirstOrDefault(p => p.Name.Equals("TagProperty"));
            Assert.That(tagProperty, Is.Not.Null, "TagProperty was not found");

            var inputScopeProperty = properties.FirstOrDefault(p => p.Name.Equals("InputScopeProperty"));
            Assert.That(inputScopeProperty, Is.Not.Null, "InputScopeProperty was not found");

            // ActualWidth and ActualHeight are read-only, computed by layout in WPF. The test
            // accepts them like settable ones because it compares names only.
            var actualWidthProperty = properties.FirstOrDefault(p => p.Name.Equals("ActualWidthProperty"));
            Assert.That(actualWidthProperty, Is.Not.Null, "ActualWidthProperty was not found");

            var actualHeightProperty = properties.FirstOrDefault(p => p.Name.Equals("ActualHeightProperty"));
            Assert.That(actualHeightProperty, Is.Not.Null, "ActualHeightProperty was not found");

            var layoutTransformProperty = properties.FirstOrDefault(p => p.Name.Equals("LayoutTransformProperty"));
            Assert.That(layoutTransformProperty, Is.Not.Null, "LayoutTransformProperty was not found");

            // The size group is Width, MinWidth, MaxWidth, Height, MinHeight and MaxHeight. Each
            // is looked up separately, so a rename of one fails at that exact assert and names it
            // in the message.
            var widthProperty = properties.FirstOrDefault(p => p.Name.Equals("WidthProperty"));
            Assert.That(widthProperty, Is.Not.Null, "WidthProperty was not found");

            var minWidthProperty = properties.FirstOrDefault(p => p.Name.Equals("MinWidthProperty"));
            Assert.That(minWidthProperty, Is.Not.Null, "MinWidthProperty was not found");

            var maxWidthProperty = properties.FirstOrDefault(p => p.Name.Equals("MaxWidthProperty"));
            Assert.That(maxWidthProperty, Is.Not.Null, "MaxWidthProperty was not found");

            var heightProperty = properties.FirstOrDefault(p => p.Name.Equals("HeightProperty"));
            Assert.That(heightProperty, Is.Not.Null, "HeightProperty was not found");

            var minHeightProperty = properties.FirstOrDefault(p => p.Name.Equals("MinHeightProperty"));
            Assert.That(minHeightProperty, Is.Not.Null, "MinHeightProperty was not found");

            var maxHeightProperty = properties.FirstOrDefault(p => p.Name.Equals("MaxHeightProperty"));
            Assert.That(maxHeightProperty, Is.Not.Null, "MaxHeightProperty was not found");

            // FlowDirection, Margin and the two alignment identifiers finish the layout-related
            // FrameworkElement group before the input and focus ones begin.
            var flowDirectionProperty = properties.FirstOrDefault(p => p.Name.Equals("FlowDirectionProperty"));
            Assert.That(flowDirectionProperty, Is.Not.Null, "FlowDirectionProperty was not found");

            var marginProperty = properties.FirstOrDefault(p => p.Name.Equals("MarginProperty"));
            Assert.That(marginProperty, Is.Not.Null, "MarginProperty was not found");

            var horizontalAlignmentProperty = properties.FirstOrDefault(p => p.Name.Equals("HorizontalAlignmentProperty"));
            Assert.That(horizontalAlignmentProperty, Is.Not.Null, "HorizontalAlignmentProperty was not found");

            var verticalAlignmentProperty = properties.FirstOrDefault(p => p.Name.Equals("VerticalAlignmentProperty"));
            Assert.That(verticalAlignmentProperty, Is.Not.Null, "VerticalAlignmentProperty was not found");

            // FocusVisualStyle, Cursor, ForceCursor, ToolTip and ContextMenu are interaction hooks
            // often set from styles, so their identifiers are kept visible on the cell.
            var focusVisualStyleProperty = properties.FirstOrDefault(p => p.Name.Equals("FocusVisualStyleProperty"));
            Assert.That(focusVisualStyleProperty, Is.Not.Null, "FocusVisualStyleProperty was not found");

            var cursorProperty = properties.FirstOrDefault(p => p.Name.Equals("CursorProperty"));
            Assert.That(cursorProperty, Is.Not.Null, "CursorProperty was not found");

            var forceCursorProperty = properties.FirstOrDefault(p => p.Name.Equals("ForceCursorProperty"));
            Assert.That(forceCursorProperty, Is.Not.Null, "ForceCursorProperty was not found");

            var toolTipProperty = properties.FirstOrDefault(p => p.Name.Equals("ToolTipProperty"));
            Assert.That(toolTipProperty, Is.Not.Null, "ToolTipProperty was not found");

            var contextMenuProperty = properties.FirstOrDefault(p => p.Name.Equals("ContextMenuProperty"));
            Assert.That(contextMenuProperty, Is.Not.Null, "ContextMenuProperty was not found");

            // This group and the touch group below are input-state properties that WPF keeps
            // read-only and updates itself as the pointer, stylus or keyboard moves. They are
            // asserted for presence so code that reads or triggers on them keeps compiling against
            // the cell.
            var isMouseDirectlyOverProperty = properties.FirstOrDefault(p => p.Name.Equals("IsMouseDirectlyOverProperty"));
            Assert.That(isMouseDirectlyOverProperty, Is.Not.Null, "IsMouseDirectlyOverProperty was not found");

            var isMouseOverProperty = properties.FirstOrDefault(p => p.Name.Equals("IsMouseOverProperty"));
            Assert.That(isMouseOverProperty, Is.Not.Null, "IsMouseOverProperty was not found");

            var isStylusOverProperty = properties.FirstOrDefault(p => p.Name.Equals("IsStylusOverProperty"));
            Assert.That(isStylusOverProperty, Is.Not.Null, "IsStylusOverProperty was not found");

            var isKeyboardFocusWithinProperty = properties.FirstOrDefault(p => p.Name.Equals("IsKeyboardFocusWithinProperty"));
            Assert.That(isKeyboardFocusWithinProperty, Is.Not.Null, "IsKeyboardFocusWithinProperty was not found");

            var isMouseCapturedProperty = properties.FirstOrDefault(p => p.Name.Equals("IsMouseCapturedProperty"));
            Assert.That(isMouseCapturedProperty, Is.Not.Null, "IsMouseCapturedProperty was not found");

            var isMouseCaptureWithinProperty = properties.FirstOrDefault(p => p.Name.Equals("IsMouseCaptureWithinProperty"));
            Assert.That(isMouseCaptureWithinProperty, Is.Not.Null, "IsMouseCaptureWithinProperty was not found");

            var isStylusDirectlyOverProperty = properties.FirstOrDefault(p => p.Name.Equals("IsStylusDirectlyOverProperty"));
            Assert.That(isStylusDirectlyOverProperty, Is.Not.Null, "IsStylusDirectlyOverProperty was not found");

            var isStylusCapturedProperty = properties.FirstOrDefault(p => p.Name.Equals("IsStylusCapturedProperty"));
            Assert.That(isStylusCapturedProperty, Is.Not.Null, "IsStylusCapturedProperty was not found");

            var isStylusCaptureWithinProperty = properties.FirstOrDefault(p => p.Name.Equals("IsStylusCaptureWithinProperty"));
            Assert.That(isStylusCaptureWithinProperty, Is.Not.Null, "IsStylusCaptureWithinProperty was not found");

            var isKeyboardFocusedProperty = properties.FirstOrDefault(p => p.Name.Equals("IsKeyboardFocusedProperty"));
            Assert.That(isKeyboardFocusedProperty, Is.Not.Null, "IsKeyboardFocusedProperty was not found");

            // The four touch identifiers are checked separately from mouse and stylus ones, though
            // the lookup and failure path are the same for each.
            var areAnyTouchesDirectlyOverProperty = properties.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesDirectlyOverProperty"));
            Assert.That(areAnyTouchesDirectlyOverProperty, Is.Not.Null, "AreAnyTouchesDirectlyOverProperty was not found");

            var areAnyTouchesOverProperty = properties.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesOverProperty"));
            Assert.That(areAnyTouchesOverProperty, Is.Not.Null, "AreAnyTouchesOverProperty was not found");

            var areAnyTouchesCapturedProperty = properties.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesCapturedProperty"));
            Assert.That(areAnyTouchesCapturedProperty, Is.Not.Null, "AreAnyTouchesCapturedProperty was not found");

            var areAnyTouchesCapturedWithinProperty = properties.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesCapturedWithinProperty"));
            Assert.That(areAnyTouchesCapturedWithinProperty, Is.Not.Null, "AreAnyTouchesCapturedWithinProperty was not found");

            // AllowDrop is the only drag-and-drop identifier in the list. Drop events themselves
            // are not checked, since the helper result is searched for property names only.
            var allowDropProperty = properties.FirstOrDefault(p => p.Name.Equals("AllowDropProperty"));
            Assert.That(allowDropProperty, Is.Not.Null, "AllowDropProperty was not found");

            // RenderTransform and its origin, opacity, opacity mask and effect identifiers all
            // affect rendering without affecting layout, unlike LayoutTransform checked earlier.
            var renderTransformProperty = properties.FirstOrDefault(p => p.Name.Equals("RenderTransformProperty"));
            Assert.That(renderTransformProperty, Is.Not.Null, "RenderTransformProperty was not found");

            var renderTransformOriginProperty = properties.FirstOrDefault(p => p.Name.Equals("RenderTransformOriginProperty"));
            Assert.That(renderTransformOriginProperty, Is.Not.Null, "RenderTransformOriginProperty was not found");

            var opacityProperty = properties.FirstOrDefault(p => p.Name.Equals("OpacityProperty"));
            Assert.That(opacityProperty, Is.Not.Null, "OpacityProperty was not found");

            var opacityMaskProperty = properties.FirstOrDefault(p => p.Name.Equals("OpacityMaskProperty"));
            Assert.That(opacityMaskProperty, Is.Not.Null, "OpacityMaskProperty was not found");

            // BitmapEffect and BitmapEffectInput are checked alongside Effect and CacheMode, so
            // the cell's surface keeps both kinds of effect identifier by name regardless of
            // whether either is used.
            var bitmapEffectProperty = properties.FirstOrDefault(p => p.Name.Equals("BitmapEffectProperty"));
            Assert.That(bitmapEffectProperty, Is.Not.Null, "BitmapEffectProperty was not found");

            var effectProperty = properties.FirstOrDefault(p => p.Name.Equals("EffectProperty"));
            Assert.That(effectProperty, Is.Not.Null, "EffectProperty was not found");

            var bitmapEffectInputProperty = properties.FirstOrDefault(p => p.Name.Equals("BitmapEffectInputProperty"));
            Assert.That(bitmapEffectInputProperty, Is.Not.Null, "BitmapEffectInputProperty was not found");

            var cacheModeProperty = properties.FirstOrDefault(p => p.Name.Equals("CacheModeProperty"));
            Assert.That(cacheModeProperty, Is.Not.Null, "CacheModeProperty was not found");

            // Uid, Visibility, ClipToBounds, Clip and SnapsToDevicePixels are UIElement-level
            // identifiers. Visibility here differs from IsVisible below, which WPF computes
            // read-only from the element and its ancestors.
            var uidProperty = properties.FirstOrDefault(p => p.Name.Equals("UidProperty"));
            Assert.That(uidProperty, Is.Not.Null, "UidProperty was not found");

            var visibilityProperty = properties.FirstOrDefault(p => p.Name.Equals("VisibilityProperty"));
            Assert.That(visibilityProperty, Is.Not.Null, "VisibilityProperty was not found");

            var clipToBoundsProperty = properties.FirstOrDefault(p => p.Name.Equals("ClipToBoundsProperty"));
            Assert.That(clipToBoundsProperty, Is.Not.Null, "ClipToBoundsProperty was not found");

            var clipProperty = properties.FirstOrDefault(p => p.Name.Equals("ClipProperty"));
            Assert.That(clipProperty, Is.Not.Null, "ClipProperty was not found");

            var snapsToDevicePixelsProperty = properties.FirstOrDefault(p => p.Name.Equals("SnapsToDevicePixelsProperty"));
            Assert.That(snapsToDevicePixelsProperty, Is.Not.Null, "SnapsToDevicePixelsProperty was not found");

            // The final state group is IsFocused, IsEnabled, IsHitTestVisible, IsVisible,
            // Focusable and IsManipulationEnabled. A cell missing IsEnabled or Focusable would
            // change whether it can be entered at all.
            var isFocusedProperty = properties.FirstOrDefault(p => p.Name.Equals("IsFocusedProperty"));
            Assert.That(isFocusedProperty, Is.Not.Null, "IsFocusedProperty was not found");

            var isEnabledProperty = properties.FirstOrDefault(p => p.Name.Equals("IsEnabledProperty"));
            Assert.That(isEnabledProperty, Is.Not.Null, "IsEnabledProperty was not found");

            var isHitTestVisibleProperty = properties.FirstOrDefault(p => p.Name.Equals("IsHitTestVisibleProperty"));
            Assert.That(isHitTestVisibleProperty, Is.Not.Null, "IsHitTestVisibleProperty was not found");

            var isVisibleProperty = properties.FirstOrDefault(p => p.Name.Equals("IsVisibleProperty"));
            Assert.That(isVisibleProperty, Is.Not.Null, "IsVisibleProperty was not found");

            var focusableProperty = properties.FirstOrDefault(p => p.Name.Equals("FocusableProperty"));
            Assert.That(focusableProperty, Is.Not.Null, "FocusableProperty was not found");

            // This is the last assert, so reaching the end of the method without an exception
            // means every listed identifier was found in the single result taken at the start.
            var isManipulationEnabledProperty = properties.FirstOrDefault(p => p.Name.Equals("IsManipulationEnabledProperty"));
            Assert.That(isManipulationEnabledProperty, Is.Not.Null, "IsManipulationEnabledProperty was not found");
        }
    }
}
