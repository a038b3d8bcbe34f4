/*
 * Checks through reflection that the SiCFlowDocumentViewer type exposes a fixed list of dependency
 * property fields, each looked up by its exact field name. The helper getDependencyProperties
 * supplies the candidate fields once, and every following pair of lines searches that list and
 * asserts the match is present. Some expected names belong to this control, while most match
 * fields that WPF declares on ItemsControl, Control, FrameworkElement and UIElement. The test sets
 * no properties and reads no values, so it only guards against fields being renamed, removed or no
 * longer reported by the helper.
 */
using NUnit.Framework;
using System;
using System.Linq;
using System.Reflection;
using SiControls.CustomControls;
using System.Windows;

namespace Evvovik.PortalClient.SiControls_CompatibilityTests
{
	public partial class SiControls_CompatibilityTests
	{
		/// <summary>
		/// The test takes no parameters and needs no fixture state beyond the helper, so it can run
		/// in any order relative to other tests in the class.
		/// </summary>
		[Test]
		public void SiControls_CustomControls_SiCFlowDocumentViewer_CheckPublicProperties()
		{

			// Only the type itself is inspected, so no control instance and no dispatcher thread
			// is needed for this test.
			Type t = typeof(SiCFlowDocumentViewer);
			// The result is used as a sequence of FieldInfo, because FirstOrDefault on it is
			// assigned to FieldInfo variables and each element is asked for its Name. Every lookup
			// below scans this same sequence again from the start.
			var dependencyProperties = getDependencyProperties(t);


			// The match is on FieldInfo.Name, the name of the static field, not on the name passed
			// when the dependency property was registered. Renaming the field to, say,
			// ZoomFactorProperty fails this line even if the registered property keeps its old
			// name. string.Equals(string) is ordinal and case-sensitive, so casing must match
			// exactly.
			FieldInfo Zoomfactor = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ZoomfactorProperty"));
			// FirstOrDefault returns null when no field has that name, and this assert then fails
			// with the given message. A classic NUnit assert throws on failure, so the first
			// missing field ends the test and no later names are checked. A run reports only one
			// missing name at a time.
			Assert.That(Zoomfactor, Is.Not.Null, "ZoomfactorProperty was not found");
			FieldInfo MaxZoomfactor = dependencyProperties.FirstOrDefault(p => p.Name.Equals("MaxZoomfactorProperty"));
			Assert.That(MaxZoomfactor, Is.Not.Null, "MaxZoomfactorProperty was not found");
			FieldInfo MinZoomfactor = dependencyProperties.FirstOrDefault(p => p.Name.Equals("MinZoomfactorProperty"));
			Assert.That(MinZoomfactor, Is.Not.Null, "MinZoomfactorProperty was not found");
			// The field name is checked only for presence; its declared type, its owner type and
			// its value are never compared. A field with this name but an unrelated type would
			// still satisfy the assert.
			FieldInfo Document = dependencyProperties.FirstOrDefault(p => p.Name.Equals("DocumentProperty"));
			Assert.That(Document, Is.Not.Null, "DocumentProperty was not found");
			// EditInputProperty and the two lookups after it follow the same pattern. Adding a new
			// expected field means copying one lookup and one assert with the new name in both the
			// lambda and the message.
			FieldInfo EditInput = dependencyProperties.FirstOrDefault(p => p.Name.Equals("EditInputProperty"));
			Assert.That(EditInput, Is.Not.Null, "EditInputProperty was not found");
			// If the helper lists two fields with the same name, for example one hiding an
			// inherited field, FirstOrDefault takes whichever comes first. Only non-null matters
			// here, so either one passes.
			FieldInfo IsEditable = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsEditableProperty"));
			Assert.That(IsEditable, Is.Not.Null, "IsEditableProperty was not found");
			FieldInfo EditInputVisibility = dependencyProperties.FirstOrDefault(p => p.Name.Equals("EditInputVisibilityProperty"));
			Assert.That(EditInputVisibility, Is.Not.Null, "EditInputVisibilityProperty was not found");
			FieldInfo DefaultFilename = dependencyProperties.FirstOrDefault(p => p.Name.Equals("DefaultFilenameProperty"));
			Assert.That(DefaultFilename, Is.Not.Null, "DefaultFilenameProperty was not found");

			// ItemsSourceProperty and the item-related names that follow match fields WPF declares
			// on ItemsControl. They are found only if SiCFlowDocumentViewer declares them itself
			// or the helper also returns fields from base types. A helper limited to declared
			// fields would make this the first failure.
			FieldInfo ItemsSource = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ItemsSourceProperty"));
			Assert.That(ItemsSource, Is.Not.Null, "ItemsSourceProperty was not found");

			// HasItemsProperty is a read-only dependency property on ItemsControl. Because only
			// the field name is compared, read-only and writable registrations are checked alike.
			FieldInfo HasItems = dependencyProperties.FirstOrDefault(p => p.Name.Equals("HasItemsProperty"));
			Assert.That(HasItems, Is.Not.Null, "HasItemsProperty was not found");

			FieldInfo DisplayMemberPath = dependencyProperties.FirstOrDefault(p => p.Name.Equals("DisplayMemberPathProperty"));
			Assert.That(DisplayMemberPath, Is.Not.Null, "DisplayMemberPathProperty was not found");

			// ItemTemplate and the selector checks after it are independent lookups. Reordering
			// them changes only which name is reported first when several are missing.
			FieldInfo ItemTemplate = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ItemTemplateProperty"));
			Assert.That(ItemTemplate, Is.Not.Null, "ItemTemplateProperty was not found");

			FieldInfo ItemTemplateSelector = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ItemTemplateSelectorProperty"));
			Assert.That(ItemTemplateSelector, Is.Not.Null, "ItemTemplateSelectorProperty was not found");

			FieldInfo ItemStringFormat = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ItemStringFormatProperty"));
			Assert.That(ItemStringFormat, Is.Not.Null, "ItemStringFormatProperty was not found");

			FieldInfo ItemBindingGroup = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ItemBindingGroupProperty"));
			Assert.That(ItemBindingGroup, Is.Not.Null, "ItemBindingGroupProperty was not found");

			FieldInfo ItemContainerStyle = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ItemContainerStyleProperty"));
			Assert.That(ItemContainerStyle, Is.Not.Null, "ItemContainerStyleProperty was not found");

			FieldInfo ItemContainerStyleSelector = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ItemContainerStyleSelectorProperty"));
			Assert.That(ItemContainerStyleSelector, Is.Not.Null, "ItemContainerStyleSelectorProperty was not found");

			FieldInfo ItemsPanel = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ItemsPanelProperty"));
			Assert.That(ItemsPanel, Is.Not.Null, "ItemsPanelProperty was not found");

			FieldInfo IsGrouping = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsGroupingProperty"));
			Assert.That(IsGrouping, Is.Not.Null, "IsGroupingProperty was not found");

			FieldInfo GroupStyleSelector = dependencyProperties.FirstOrDefault(p => p.Name.Equals("GroupStyleSelectorProperty"));
			Assert.That(GroupStyleSelector, Is.Not.Null, "GroupStyleSelectorProperty was not found");

			// AlternationCountProperty and the next check belong to WPF's alternation support on
			// ItemsControl.
			FieldInfo AlternationCount = dependencyProperties.FirstOrDefault(p => p.Name.Equals("AlternationCountProperty"));
			Assert.That(AlternationCount, Is.Not.Null, "AlternationCountProperty was not found");

			// AlternationIndexProperty is an attached property, but WPF still exposes it as a
			// static field named this way. The name lookup treats it like any other field.
			FieldInfo AlternationIndex = dependencyProperties.FirstOrDefault(p => p.Name.Equals("AlternationIndexProperty"));
			Assert.That(AlternationIndex, Is.Not.Null, "AlternationIndexProperty was not found");

			FieldInfo IsTextSearchEnabled = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsTextSearchEnabledProperty"));
			Assert.That(IsTextSearchEnabled, Is.Not.Null, "IsTextSearchEnabledProperty was not found");

			FieldInfo IsTextSearchCaseSensitive = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsTextSearchCaseSensitiveProperty"));
			Assert.That(IsTextSearchCaseSensitive, Is.Not.Null, "IsTextSearchCaseSensitiveProperty was not found");

			// From here the names match fields that WPF declares on Control, such as brushes,
			// fonts, content alignment and Padding. Like the earlier groups, they depend on the
			// helper reaching base-type fields or on the control redeclaring them.
			FieldInfo BorderBrush = dependencyProperties.FirstOrDefault(p => p.Name.Equals("BorderBrushProperty"));
			Assert.That(BorderBrush, Is.Not.Null, "BorderBrushProperty was not found");

			FieldInfo BorderThickness = dependencyProperties.FirstOrDefault(p => p.Name.Equals("BorderThicknessProperty"));
			Assert.That(BorderThickness, Is.Not.Null, "BorderThicknessProperty was not found");

			FieldInfo Background = dependencyProperties.FirstOrDefault(p => p.Name.Equals("BackgroundProperty"));
			Assert.That(Background, Is.Not.Null, "BackgroundProperty was not found");

			FieldInfo Foreground = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ForegroundProperty"));
			Assert.That(Foreground, Is.Not.Null, "ForegroundProperty was not found");

			FieldInfo FontFamily = dependencyProperties.FirstOrDefault(p => p.Name.Equals("FontFamilyProperty"));
			Assert.That(FontFamily, Is.Not.Null, "FontFamilyProperty was not found");

			FieldInfo FontSize = dependencyProperties.FirstOrDefault(p => p.Name.Equals("FontSizeProperty"));
			Assert.That(FontSize, Is.Not.Null, "FontSizeProperty was not found");

			FieldInfo FontStretch = dependencyProperties.FirstOrDefault(p => p.Name.Equals("FontStretchProperty"));
			Assert.That(FontStretch, Is.Not.Null, "FontStretchProperty was not found");

			FieldInfo FontStyle = dependencyProperties.FirstOrDefault(p => p.Name.Equals("FontStyleProperty"));
			Assert.That(FontStyle, Is.Not.Null, "FontStyleProperty was not found");

			FieldInfo FontWeight = dependencyProperties.FirstOrDefault(p => p.Name.Equals("FontWeightProperty"));
			Assert.That(FontWeight, Is.Not.Null, "FontWeightProperty was not found");

			// HorizontalContentAlignment and VerticalContentAlignment are checked separately from
			// the element-level HorizontalAlignment and VerticalAlignment further down. Both pairs
			// must be present.
			FieldInfo HorizontalContentAlignment = dependencyProperties.FirstOrDefault(p => p.Name.Equals("HorizontalContentAlignmentProperty"));
			Assert.That(HorizontalContentAlignment, Is.Not.Null, "HorizontalContentAlignmentProperty was not found");

			FieldInfo VerticalContentAlignment = dependencyProperties.FirstOrDefault(p => p.Name.Equals("VerticalContentAlignmentProperty"));
			Assert.That(VerticalContentAlignment, Is.Not.Null, "VerticalContentAlignmentProperty was not found");

			// TabIndexProperty and IsTabStopProperty are keyboard navigation fields on Control. A
			// failure here, after all the ItemsControl names passed, points at base-type coverage
			// stopping between ItemsControl and Control.
			FieldInfo TabIndex = dependencyProperties.FirstOrDefault(p => p.Name.Equals("TabIndexProperty"));
			Assert.That(TabIndex, Is.Not.Null, "TabIndexProperty was not found");

			FieldInfo IsTabStop = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsTabStopProperty"));
			Assert.That(IsTabStop, Is.Not.Null, "IsTabStopProperty was not found");

			FieldInfo Padding = dependencyProperties.FirstOrDefault(p => p.Name.Equals("PaddingProperty"));
			Assert.That(Padding, Is.Not.Null, "PaddingProperty was not found");

			// TemplateProperty is a Control-level field, whereas StyleProperty and
			// OverridesDefaultStyleProperty below are declared on FrameworkElement.
			FieldInfo Template = dependencyProperties.FirstOrDefault(p => p.Name.Equals("TemplateProperty"));
			Assert.That(Template, Is.Not.Null, "TemplateProperty was not found");

			FieldInfo Style = dependencyProperties.FirstOrDefault(p => p.Name.Equals("StyleProperty"));
			Assert.That(Style, Is.Not.Null, "StyleProperty was not found");

			FieldInfo OverridesDefaultStyle = dependencyProperties.FirstOrDefault(p => p.Name.Equals("OverridesDefaultStyleProperty"));
			Assert.That(OverridesDefaultStyle, Is.Not.Null, "OverridesDefaultStyleProperty was not found");

			FieldInfo UseLayoutRounding = dependencyProperties.FirstOrDefault(p => p.Name.Equals("UseLayoutRoundingProperty"));
			Assert.That(UseLayoutRounding, Is.Not.Null, "UseLayoutRoundingProperty was not found");

			// DataContextProperty, BindingGroupProperty, LanguageProperty, NameProperty and
			// TagProperty match fields WPF declares on FrameworkElement. They are found only when
			// the helper looks past Control into FrameworkElement.
			FieldInfo DataContext = dependencyProperties.FirstOrDefault(p => p.Name.Equals("DataContextProperty"));
			Assert.That(DataContext, Is.Not.Null, "DataContextProperty was not found");

			FieldInfo BindingGroup = dependencyProperties.FirstOrDefault(p => p.Name.Equals("BindingGroupProperty"));
			Assert.That(BindingGroup, Is.Not.Null, "BindingGroupProperty was not found");

			FieldInfo Language = dependencyProperties.FirstOrDefault(p => p.Name.Equals("LanguageProperty"));
			Assert.That(Language, Is.Not.Null, "LanguageProperty was not found");

			// The local variable Name is just a FieldInfo holder. It does not refer to
			// FieldInfo.Name, which the lambda on this line reads through p.
			FieldInfo Name = dependencyProperties.FirstOrDefault(p => p.Name.Equals("NameProperty"));
			Assert.That(Name, Is.Not.Null, "NameProperty was not found");

			FieldInfo Tag = dependencyProperties.FirstOrDefault(p => p.Name.Equals("TagProperty"));
			Assert.That(Tag, Is.Not.Null, "TagProperty was not found");

			FieldInfo InputScope = dependencyProperties.FirstOrDefault(p => p.Name.Equals("InputScopeProperty"));
			Assert.That(InputScope, Is.Not.Null, "InputScopeProperty was not found");

			// ActualWidthProperty and ActualHeightProperty are read-only layout results in WPF.
			// The test confirms only that the fields exist, not that layout has produced any size.
			FieldInfo ActualWidth = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ActualWidthProperty"));
			Assert.That(ActualWidth, Is.Not.Null, "ActualWidthProperty was not found");

			FieldInfo ActualHeight = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ActualHeightProperty"));
			Assert.That(ActualHeight, Is.Not.Null, "ActualHeightProperty was not found");

			FieldInfo LayoutTransform = dependencyProperties.FirstOrDefault(p => p.Name.Equals("LayoutTransformProperty"));
			Assert.That(LayoutTransform, Is.Not.Null, "LayoutTransformProperty was not found");

			FieldInfo Width = dependencyProperties.FirstOrDefault(p => p.Name.Equals("WidthProperty"));
			Assert.That(Width, Is.Not.Null, "WidthProperty was not found");

			FieldInfo MinWidth = dependencyProperties.FirstOrDefault(p => p.Name.Equals("MinWidthProperty"));
			Assert.That(MinWidth, Is.Not.Null, "MinWidthProperty was not found");

			FieldInfo MaxWidth = dependencyProperties.FirstOrDefault(p => p.Name.Equals("MaxWidthProperty"));
			Assert.That(MaxWidth, Is.Not.Null, "MaxWidthProperty was not found");

			// The six size limit fields are checked as separate names. Width, MinWidth and
			// MaxWidth are each checked, and then Height, MinHeight and MaxHeight.
			FieldInfo Height = dependencyProperties.FirstOrDefault(p => p.Name.Equals("HeightProperty"));
			Assert.That(Height, Is.Not.Null, "HeightProperty was not found");
			FieldInfo MinHeight = dependencyProperties.FirstOrDefault(p => p.Name.Equals("MinHeightProperty"));
			Assert.That(MinHeight, Is.Not.Null, "MinHeightProperty was not found");

			FieldInfo MaxHeight = dependencyProperties.FirstOrDefault(p => p.Name.Equals("MaxHeightProperty"));
			Assert.That(MaxHeight, Is.Not.Null, "MaxHeightProperty was not found");

			FieldInfo FlowDirection = dependencyProperties.FirstOrDefault(p => p.Name.Equals("FlowDirectionProperty"));
			Assert.That(FlowDirection, Is.Not.Null, "FlowDirectionProperty was not found");

			FieldInfo Margin = dependencyProperties.FirstOrDefault(p => p.Name.Equals("MarginProperty"));
			Assert.That(Margin, Is.Not.Null, "MarginProperty was not found");

			FieldInfo HorizontalAlignment = dependencyProperties.FirstOrDefault(p => p.Name.Equals("HorizontalAlignmentProperty"));
			Assert.That(HorizontalAlignment, Is.Not.Null, "HorizontalAlignmentProperty was not found");

			FieldInfo VerticalAlignment = dependencyProperties.FirstOrDefault(p => p.Name.Equals("VerticalAlignmentProperty"));
			Assert.That(VerticalAlignment, Is.Not.Null, "VerticalAlignmentProperty was not found");

			// FocusVisualStyle, Cursor, ForceCursor, ToolTip and ContextMenu are further
			// FrameworkElement fields. The failure message repeats the searched name so a missing
			// one can be found directly.
			FieldInfo FocusVisualStyle = dependencyProperties.FirstOrDefault(p => p.Name.Equals("FocusVisualStyleProperty"));
			Assert.That(FocusVisualStyle, Is.Not.Null, "FocusVisualStyleProperty was not found");

			FieldInfo Cursor = dependencyProperties.FirstOrDefault(p => p.Name.Equals("CursorProperty"));
			Assert.That(Cursor, Is.Not.Null, "CursorProperty was not found");

			FieldInfo ForceCursor = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ForceCursorProperty"));
			Assert.That(ForceCursor, Is.Not.Null, "ForceCursorProperty was not found");

			FieldInfo ToolTip = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ToolTipProperty"));
			Assert.That(ToolTip, Is.Not.Null, "ToolTipProperty was not found");

			FieldInfo ContextMenu = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ContextMenuProperty"));
			Assert.That(ContextMenu, Is.Not.Null, "ContextMenuProperty was not found");

			// The input-state names from here on match read-only fields that WPF declares on
			// UIElement for mouse, stylus and keyboard. Reaching them requires the helper to cover
			// UIElement as well.
			FieldInfo IsMouseDirectlyOver = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsMouseDirectlyOverProperty"));
			Assert.That(IsMouseDirectlyOver, Is.Not.Null, "IsMouseDirectlyOverProperty was not found");

			FieldInfo IsMouseOver = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsMouseOverProperty"));
			Assert.That(IsMouseOver, Is.Not.Null, "IsMouseOverProperty was not found");

			FieldInfo IsStylusOver = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsStylusOverProperty"));
			Assert.That(IsStylusOver, Is.Not.Null, "IsStylusOverProperty was not found");

			FieldInfo IsKeyboardFocusWithin = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsKeyboardFocusWithinProperty"));
			Assert.That(IsKeyboardFocusWithin, Is.Not.Null, "IsKeyboardFocusWithinProperty was not found");

			FieldInfo IsMouseCaptured = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsMouseCapturedProperty"));
			Assert.That(IsMouseCaptured, Is.Not.Null, "IsMouseCapturedProperty was not found");

			FieldInfo IsMouseCaptureWithin = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsMouseCaptureWithinProperty"));
			Assert.That(IsMouseCaptureWithin, Is.Not.Null, "IsMouseCaptureWithinProperty was not found");

			FieldInfo IsStylusDirectlyOver = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsStylusDirectlyOverProperty"));
			Assert.That(IsStylusDirectlyOver, Is.Not.Null, "IsStylusDirectlyOverProperty was not found");

			FieldInfo IsStylusCaptured = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsStylusCapturedProperty"));
			Assert.That(IsStylusCaptured, Is.Not.Null, "IsStylusCapturedProperty was not found");

			FieldInfo IsStylusCaptureWithin = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsStylusCaptureWithinProperty"));
			Assert.That(IsStylusCaptureWithin, Is.Not.Null, "IsStylusCaptureWithinProperty was not found");

			FieldInfo IsKeyboardFocused = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsKeyboardFocusedProperty"));
			Assert.That(IsKeyboardFocused, Is.Not.Null, "IsKeyboardFocusedProperty was not found");

			// The four touch fields follow the same single-name pattern. Each one is matched
			// exactly, so AreAnyTouchesCapturedWithin is not satisfied by AreAnyTouchesCaptured.
			FieldInfo AreAnyTouchesDirectlyOver = dependencyProperties.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesDirectlyOverProperty"));
			Assert.That(AreAnyTouchesDirectlyOver, Is.Not.Null, "AreAnyTouchesDirectlyOverProperty was not found");

			FieldInfo AreAnyTouchesOver = dependencyProperties.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesOverProperty"));
			Assert.That(AreAnyTouchesOver, Is.Not.Null, "AreAnyTouchesOverProperty was not found");

			FieldInfo AreAnyTouchesCaptured = dependencyProperties.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesCapturedProperty"));
			Assert.That(AreAnyTouchesCaptured, Is.Not.Null, "AreAnyTouchesCapturedProperty was not found");

			FieldInfo AreAnyTouchesCapturedWithin = dependencyProperties.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesCapturedWithinProperty"));
			Assert.That(AreAnyTouchesCapturedWithin, Is.Not.Null, "AreAnyTouchesCapturedWithinProperty was not found");

			// AllowDrop and the rendering names that follow are UIElement fields covering
			// transforms, opacity, effects and caching.
			FieldInfo AllowDrop = dependencyProperties.FirstOrDefault(p => p.Name.Equals("AllowDropProperty"));
			Assert.That(AllowDrop, Is.Not.Null, "AllowDropProperty was not found");

			FieldInfo RenderTransform = dependencyProperties.FirstOrDefault(p => p.Name.Equals("RenderTransformProperty"));
			Assert.That(RenderTransform, Is.Not.Null, "RenderTransformProperty was not found");

			FieldInfo RenderTransformOrigin = dependencyProperties.FirstOrDefault(p => p.Name.Equals("RenderTransformOriginProperty"));
			Assert.That(RenderTransformOrigin, Is.Not.Null, "RenderTransformOriginProperty was not found");

			FieldInfo Opacity = dependencyProperties.FirstOrDefault(p => p.Name.Equals("OpacityProperty"));
			Assert.That(Opacity, Is.Not.Null, "OpacityProperty was not found");

			FieldInfo OpacityMask = dependencyProperties.FirstOrDefault(p => p.Name.Equals("OpacityMaskProperty"));
			Assert.That(OpacityMask, Is.Not.Null, "OpacityMaskProperty was not found");

			// BitmapEffectProperty and BitmapEffectInputProperty are still public fields on
			// UIElement, so a name lookup finds them like the rest.
			FieldInfo BitmapEffect = dependencyProperties.FirstOrDefault(p => p.Name.Equals("BitmapEffectProperty"));
			Assert.That(BitmapEffect, Is.Not.Null, "BitmapEffectProperty was not found");

			FieldInfo Effect = dependencyProperties.FirstOrDefault(p => p.Name.Equals("EffectProperty"));
			Assert.That(Effect, Is.Not.Null, "EffectProperty was not found");

			// The remaining checks are written without blank lines between them but behave exactly
			// like the spaced ones above.
			FieldInfo BitmapEffectInput = dependencyProperties.FirstOrDefault(p => p.Name.Equals("BitmapEffectInputProperty"));
			Assert.That(BitmapEffectInput, Is.Not.Null, "BitmapEffectInputProperty was not found");
			FieldInfo CacheMode = dependencyProperties.FirstOrDefault(p => p.Name.Equals("CacheModeProperty"));
			Assert.That(CacheMode, Is.Not.Null, "CacheModeProperty was not found");
			FieldInfo Uid = dependencyProperties.FirstOrDefault(p => p.Name.Equals("UidProperty"));
			Assert.That(Uid, Is.Not.Null, "UidProperty was not found");
			// VisibilityProperty and the later IsVisibleProperty are distinct fields and both must
			// be present. One does not stand in for the other.
			FieldInfo Visibility = dependencyProperties.FirstOrDefault(p => p.Name.Equals("VisibilityProperty"));
			Assert.That(Visibility, Is.Not.Null, "VisibilityProperty was not found");
			FieldInfo ClipToBounds = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ClipToBoundsProperty"));
			Assert.That(ClipToBounds, Is.Not.Null, "ClipToBoundsProperty was not found");
			FieldInfo Clip = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ClipProperty"));
			Assert.That(Clip, Is.Not.Null, "ClipProperty was not found");
			FieldInfo SnapsToDevicePixels = dependencyProperties.FirstOrDefault(p => p.Name.Equals("SnapsToDevicePixelsProperty"));
			Assert.That(SnapsToDevicePixels, Is.Not.Null, "SnapsToDevicePixelsProperty was not found");
			// IsFocused, IsEnabled, IsHitTestVisible, IsVisible and Focusable close the UIElement
			// group. Any of them absent stops the test at that line.
			FieldInfo IsFocused = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsFocusedProperty"));
			Assert.That(IsFocused, Is.Not.Null, "IsFocusedProperty was not found");
			FieldInfo IsEnabled = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsEnabledProperty"));
			Assert.That(IsEnabled, Is.Not.Null, "IsEnabledProperty was not found");
			FieldInfo IsHitTestVisible = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsHitTestVisibleProperty"));
			Assert.That(IsHitTestVisible, Is.Not.Null, "IsHitTestVisibleProperty was not found");
			FieldInfo IsVisible = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsVisibleProperty"));
			Assert.That(IsVisible, Is.Not.Null, "IsVisibleProperty was not found");
			FieldInfo Focusable = dependencyProperties.FirstOrDefault(p => p.Name.Equals("FocusableProperty"));
			Assert.That(Focusable, Is.Not.Null, "FocusableProperty was not found");
			// This is the last expected name, so when every earlier assert has passed, success
			// depends only on this lookup. Nothing after it runs, and no field outside this list
			// is rejected, so extra fields on the control never fail the test.
			FieldInfo IsManipulationEnabled = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsManipulationEnabledProperty"));
			Assert.That(IsManipulationEnabled, Is.Not.Null, "IsManipulationEnabledProperty was not found");


		}
	}
}
