/*
 * Checks by reflection that the SiCExpander control still exposes a fixed set of named dependency
 * property fields, so that code built against it keeps compiling and binding. The test gets one
 * list of FieldInfo objects for the type through the shared getDependencyProperties helper. It
 * then looks up each expected field name in that list and asserts that a match exists. The names
 * cover the control's own Expander-style settings and the property names WPF declares on
 * HeaderedContentControl, ContentControl, Control, FrameworkElement and UIElement. A single
 * missing name fails the test with a message that names that field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using NUnit.Framework;
using SiControls;
using SiControls.CustomControls;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Evvovik.PortalClient.SiControls_CompatibilityTests {
	public partial class SiControls_CompatibilityTests {

		/// <summary>
		/// Only presence by name is asserted: each lookup result is checked for non-null, and
		/// nothing here inspects the field's type, value, metadata or access. The lookups do not
		/// depend on each other, so their order only decides which missing name is reported first.
		/// </summary>
		[Test]
		public void SiControls_CustomControls_SiCExpander_CheckPublicProperties () {
			// Make sure that all dependency properties from SiCExpander are there and public.
			Type t = typeof(SiCExpander);
			// The list is built once and searched by every lookup below. Its contents, such as
			// whether inherited fields are included, are decided by getDependencyProperties, which
			// is called unqualified and so resolves to a method of this partial class or a base
			// class. If the list comes back empty, the first assertion already fails.
			List<FieldInfo> fields = getDependencyProperties(t);

			// string.Equals(string) compares ordinally and is case-sensitive, so the whole field
			// name must match exactly, including the "Property" suffix: "stylePatternProperty" or
			// "StylePattern" would not match. FirstOrDefault returns null when nothing matches,
			// and returns the first hit if a name occurs twice, so duplicates never cause a
			// failure.
			FieldInfo result = fields.FirstOrDefault(p => p.Name.Equals("StylePatternProperty"));
			// A failed Assert.That throws, which ends the test at this point, so only the first
			// missing name in this sequence is reported per run. The message text is a separate
			// literal from the lookup name, so both must be edited together when a check is copied
			// or renamed.
			Assert.That(result, Is.Not.Null, "StylePatternProperty was not found");

			// The two ExpandButton names, like StylePatternProperty above, are settings of this
			// control's own design rather than names taken from the standard WPF expander.
			result = fields.FirstOrDefault(p => p.Name.Equals("ExpandButtonHorizontalAlignmentProperty"));
			Assert.That(result, Is.Not.Null, "ExpandButtonHorizontalAlignmentProperty was not found");

			result = fields.FirstOrDefault(p => p.Name.Equals("ExpandButtonMarginProperty"));
			Assert.That(result, Is.Not.Null, "ExpandButtonMarginProperty was not found");

			// ExpandDirectionProperty and IsExpandedProperty carry the same names as the fields
			// WPF's Expander declares, so code written against Expander's property names also
			// finds them here.
			result = fields.FirstOrDefault(p => p.Name.Equals("ExpandDirectionProperty"));
			Assert.That(result, Is.Not.Null, "ExpandDirectionProperty was not found");

			result = fields.FirstOrDefault(p => p.Name.Equals("IsExpandedProperty"));
			Assert.That(result, Is.Not.Null, "IsExpandedProperty was not found");

			// These five Header names match the set HeaderedContentControl declares in WPF. If the
			// helper's list holds only fields declared directly on SiCExpander, they pass only
			// when the control exposes its own fields with these names.
			result = fields.FirstOrDefault(p => p.Name.Equals("HeaderProperty"));
			Assert.That(result, Is.Not.Null, "HeaderProperty was not found");

			result = fields.FirstOrDefault(p => p.Name.Equals("HasHeaderProperty"));
			Assert.That(result, Is.Not.Null, "HasHeaderProperty was not found");

			result = fields.FirstOrDefault(p => p.Name.Equals("HeaderTemplateProperty"));
			Assert.That(result, Is.Not.Null, "HeaderTemplateProperty was not found");

			result = fields.FirstOrDefault(p => p.Name.Equals("HeaderTemplateSelectorProperty"));
			Assert.That(result, Is.Not.Null, "HeaderTemplateSelectorProperty was not found");

			result = fields.FirstOrDefault(p => p.Name.Equals("HeaderStringFormatProperty"));
			Assert.That(result, Is.Not.Null, "HeaderStringFormatProperty was not found");

			// The five Content names match the fields WPF's ContentControl declares. As a traced
			// case, if the list held ContentProperty but not HasContentProperty, this lookup would
			// succeed and the next one would return null. The test would then fail with
			// "HasContentProperty was not found", and none of the checks after it would run.
			result = fields.FirstOrDefault(p => p.Name.Equals("ContentProperty"));
			Assert.That(result, Is.Not.Null, "ContentProperty was not found");

			result = fields.FirstOrDefault(p => p.Name.Equals("HasContentProperty"));
			Assert.That(result, Is.Not.Null, "HasContentProperty was not found");

			result = fields.FirstOrDefault(p => p.Name.Equals("ContentTemplateProperty"));
			Assert.That(result, Is.Not.Null, "ContentTemplateProperty was not found");

			result = fields.FirstOrDefault(p => p.Name.Equals("ContentTemplateSelectorProperty"));
			Assert.That(result, Is.Not.Null, "ContentTemplateSelectorProperty was not found");

			result = fields.FirstOrDefault(p => p.Name.Equals("ContentStringFormatProperty"));
			Assert.That(result, Is.Not.Null, "ContentStringFormatProperty was not found");

			// From BorderBrushProperty through TemplateProperty, the names match fields WPF
			// declares on Control, covering brushes, fonts, content alignment, tab navigation,
			// padding and the control template.
			result = fields.FirstOrDefault(p => p.Name.Equals("BorderBrushProperty"));
			Assert.That(result, Is.Not.Null, "BorderBrushProperty was not found");

			result = fields.FirstOrDefault(p => p.Name.Equals("BorderThicknessProperty"));
			Assert.That(result, Is.Not.Null, "BorderThicknessProperty was not found");

			result = fields.FirstOrDefault(p => p.Name.Equals("BackgroundProperty"));
			Assert.That(result, Is.Not.Null, "BackgroundProperty was not found");

			result = fields.FirstOrDefault(p => p.Name.Equals("ForegroundProperty"));
			Assert.That(result, Is.Not.Null, "ForegroundProperty was not found");

			result = fields.FirstOrDefault(p => p.Name.Equals("FontFamilyProperty"));
			Assert.That(result, Is.Not.Null, "FontFamilyProperty was not found");

			result = fields.FirstOrDefault(p => p.Name.Equals("FontSizeProperty"));
			Assert.That(result, Is.Not.Null, "FontSizeProperty was not found");

			result = fields.FirstOrDefault(p => p.Name.Equals("FontStretchProperty"));
			Assert.That(result, Is.Not.Null, "FontStretchProperty was not found");

			result = fields.FirstOrDefault(p => p.Name.Equals("FontStyleProperty"));
			Assert.That(result, Is.Not.Null, "FontStyleProperty was not found");

			result = fields.FirstOrDefault(p => p.Name.Equals("FontWeightProperty"));
			Assert.That(result, Is.Not.Null, "FontWeightProperty was not found");

			result = fields.FirstOrDefault(p => p.Name.Equals("HorizontalContentAlignmentProperty"));
			Assert.That(result, Is.Not.Null, "HorizontalContentAlignmentProperty was not found");

			result = fields.FirstOrDefault(p => p.Name.Equals("VerticalContentAlignmentProperty"));
			Assert.That(result, Is.Not.Null, "VerticalContentAlignmentProperty was not found");

			result = fields.FirstOrDefault(p => p.Name.Equals("TabIndexProperty"));
			Assert.That(result, Is.Not.Null, "TabIndexProperty was not found");

			result = fields.FirstOrDefault(p => p.Name.Equals("IsTabStopProperty"));
			Assert.That(result, Is.Not.Null, "IsTabStopProperty was not found");

			result = fields.FirstOrDefault(p => p.Name.Equals("PaddingProperty"));
			Assert.That(result, Is.Not.Null, "PaddingProperty was not found");

			result = fields.FirstOrDefault(p => p.Name.Equals("TemplateProperty"));
			Assert.That(result, Is.Not.Null, "TemplateProperty was not found");

			// From StyleProperty through ContextMenuProperty, the names match fields WPF declares
			// on FrameworkElement. This includes read-only ones such as ActualWidthProperty and
			// ActualHeightProperty, which the name lookup treats the same as writable ones.
			result = fields.FirstOrDefault(p => p.Name.Equals("StyleProperty"));
			Assert.That(result, Is.Not.Null, "StyleProperty was not found");

			result = fields.FirstOrDefault(p => p.Name.Equals("OverridesDefaultStyleProperty"));
			Assert.That(result, Is.Not.Null, "OverridesDefaultStyleProperty was not found");

			result = fields.FirstOrDefault(p => p.Name.Equals("UseLayoutRoundingProperty"));
			Assert.That(result, Is.Not.Null, "UseLayoutRoundingProperty was not found");

			result = fields.FirstOrDefault(p => p.Name.Equals("DataContextProperty"));
			Assert.That(result, Is.Not.Null, "DataContextProperty was not found");

			result = fields.FirstOrDefault(p => p.Name.Equals("BindingGroupProperty"));
			Assert.That(result, Is.Not.Null, "BindingGroupProperty was not found");

			result = fields.FirstOrDefault(p => p.Name.Equals("LanguageProperty"));
			Assert.That(result, Is.Not.Null, "LanguageProperty was not found");

			result = fields.FirstOrDefault(p => p.Name.Equals("NameProperty"));
			Assert.That(result, Is.Not.Null, "NameProperty was not found");

			result = fields.FirstOrDefault(p => p.Name.Equals("TagProperty"));
			Assert.That(result, Is.Not.Null, "TagProperty was not found");

			result = fields.FirstOrDefault(p => p.Name.Equals("InputScopeProperty"));
			Assert.That(result, Is.Not.Null, "InputScopeProperty was not found");

			// Actual size fields are found by name only. Whether they are backed by read-only
			// registrations makes no difference to this check.
			result = fields.FirstOrDefault(p => p.Name.Equals("ActualWidthProperty"));
			Assert.That(result, Is.Not.Null, "ActualWidthProperty was not found");

			result = fields.FirstOrDefault(p => p.Name.Equals("ActualHeightProperty"));
			Assert.That(result, Is.Not.Null, "ActualHeightProperty was not found");

			result = fields.FirstOrDefault(p => p.Name.Equals("LayoutTransformProperty"));
			Assert.That(result, Is.Not.Null, "LayoutTransformProperty was not found");

			// The six size fields, with their minimum and maximum bounds, are listed one by one,
			// so removing any single one fails with its own message rather than a combined one.
			result = fields.FirstOrDefault(p => p.Name.Equals("WidthProperty"));
			Assert.That(result, Is.Not.Null, "WidthProperty was not found");

			result = fields.FirstOrDefault(p => p.Name.Equals("MinWidthProperty"));
			Assert.That(result, Is.Not.Null, "MinWidthProperty was not found");

			result = fields.FirstOrDefault(p => p.Name.Equals("MaxWidthProperty"));
			Assert.That(result, Is.Not.Null, "MaxWidthProperty was not found");

			result = fields.FirstOrDefault(p => p.Name.Equals("HeightProperty"));
			Assert.That(result, Is.Not.Null, "HeightProperty was not found");

			result = fields.FirstOrDefault(p => p.Name.Equals("MinHeightProperty"));
			Assert.That(result, Is.Not.Null, "MinHeightProperty was not found");

			result = fields.FirstOrDefault(p => p.Name.Equals("MaxHeightProperty"));
			Assert.That(result, Is.Not.Null, "MaxHeightProperty was not found");

			result = fields.FirstOrDefault(p => p.Name.Equals("FlowDirectionProperty"));
			Assert.That(result, Is.Not.Null, "FlowDirectionProperty was not found");

			result = fields.FirstOrDefault(p => p.Name.Equals("MarginProperty"));
			Assert.That(result, Is.Not.Null, "MarginProperty was not found");

			result = fields.FirstOrDefault(p => p.Name.Equals("HorizontalAlignmentProperty"));
			Assert.That(result, Is.Not.Null, "HorizontalAlignmentProperty was not found");

			result = fields.FirstOrDefault(p => p.Name.Equals("VerticalAlignmentProperty"));
			Assert.That(result, Is.Not.Null, "VerticalAlignmentProperty was not found");

			result = fields.FirstOrDefault(p => p.Name.Equals("FocusVisualStyleProperty"));
			Assert.That(result, Is.Not.Null, "FocusVisualStyleProperty was not found");

			result = fields.FirstOrDefault(p => p.Name.Equals("CursorProperty"));
			Assert.That(result, Is.Not.Null, "CursorProperty was not found");

			result = fields.FirstOrDefault(p => p.Name.Equals("ForceCursorProperty"));
			Assert.That(result, Is.Not.Null, "ForceCursorProperty was not found");

			result = fields.FirstOrDefault(p => p.Name.Equals("ToolTipProperty"));
			Assert.That(result, Is.Not.Null, "ToolTipProperty was not found");

			result = fields.FirstOrDefault(p => p.Name.Equals("ContextMenuProperty"));
			Assert.That(result, Is.Not.Null, "ContextMenuProperty was not found");

			// From IsMouseDirectlyOverProperty through IsManipulationEnabledProperty, the names
			// match fields WPF declares on UIElement, starting with the input-state group for
			// mouse, stylus, keyboard and touch.
			result = fields.FirstOrDefault(p => p.Name.Equals("IsMouseDirectlyOverProperty"));
			Assert.That(result, Is.Not.Null, "IsMouseDirectlyOverProperty was not found");

			result = fields.FirstOrDefault(p => p.Name.Equals("IsMouseOverProperty"));
			Assert.That(result, Is.Not.Null, "IsMouseOverProperty was not found");

			result = fields.FirstOrDefault(p => p.Name.Equals("IsStylusOverProperty"));
			Assert.That(result, Is.Not.Null, "IsStylusOverProperty was not found");

			result = fields.FirstOrDefault(p => p.Name.Equals("IsKeyboardFocusWithinProperty"));
			Assert.That(result, Is.Not.Null, "IsKeyboardFocusWithinProperty was not found");

			result = fields.FirstOrDefault(p => p.Name.Equals("IsMouseCapturedProperty"));
			Assert.That(result, Is.Not.Null, "IsMouseCapturedProperty was not found");

			result = fields.FirstOrDefault(p => p.Name.Equals("IsMouseCaptureWithinProperty"));
			Assert.That(result, Is.Not.Null, "IsMouseCaptureWithinProperty was not found");

			result = fields.FirstOrDefault(p => p.Name.Equals("IsStylusDirectlyOverProperty"));
			Assert.That(result, Is.Not.Null, "IsStylusDirectlyOverProperty was not found");

			result = fields.FirstOrDefault(p => p.Name.Equals("IsStylusCapturedProperty"));
			Assert.That(result, Is.Not.Null, "IsStylusCapturedProperty was not found");

			result = fields.FirstOrDefault(p => p.Name.Equals("IsStylusCaptureWithinProperty"));
			Assert.That(result, Is.Not.Null, "IsStylusCaptureWithinProperty was not found");

			result = fields.FirstOrDefault(p => p.Name.Equals("IsKeyboardFocusedProperty"));
			Assert.That(result, Is.Not.Null, "IsKeyboardFocusedProperty was not found");

			// The four touch state names are distinct strings, so each needs its own check even
			// though they share the prefix AreAnyTouches. A near-match such as a missing "Within"
			// suffix returns null.
			result = fields.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesDirectlyOverProperty"));
			Assert.That(result, Is.Not.Null, "AreAnyTouchesDirectlyOverProperty was not found");

			result = fields.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesOverProperty"));
			Assert.That(result, Is.Not.Null, "AreAnyTouchesOverProperty was not found");

			result = fields.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesCapturedProperty"));
			Assert.That(result, Is.Not.Null, "AreAnyTouchesCapturedProperty was not found");

			result = fields.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesCapturedWithinProperty"));
			Assert.That(result, Is.Not.Null, "AreAnyTouchesCapturedWithinProperty was not found");

			result = fields.FirstOrDefault(p => p.Name.Equals("AllowDropProperty"));
			Assert.That(result, Is.Not.Null, "AllowDropProperty was not found");

			// The rendering group covers transform, opacity, effects, cache mode, visibility and
			// clipping, and again follows UIElement's field names exactly.
			result = fields.FirstOrDefault(p => p.Name.Equals("RenderTransformProperty"));
			Assert.That(result, Is.Not.Null, "RenderTransformProperty was not found");

			result = fields.FirstOrDefault(p => p.Name.Equals("RenderTransformOriginProperty"));
			Assert.That(result, Is.Not.Null, "RenderTransformOriginProperty was not found");

			result = fields.FirstOrDefault(p => p.Name.Equals("OpacityProperty"));
			Assert.That(result, Is.Not.Null, "OpacityProperty was not found");

			result = fields.FirstOrDefault(p => p.Name.Equals("OpacityMaskProperty"));
			Assert.That(result, Is.Not.Null, "OpacityMaskProperty was not found");

			// BitmapEffectProperty and BitmapEffectInputProperty are checked alongside
			// EffectProperty, so the expected set includes all three effect-related names.
			result = fields.FirstOrDefault(p => p.Name.Equals("BitmapEffectProperty"));
			Assert.That(result, Is.Not.Null, "BitmapEffectProperty was not found");

			result = fields.FirstOrDefault(p => p.Name.Equals("EffectProperty"));
			Assert.That(result, Is.Not.Null, "EffectProperty was not found");

			result = fields.FirstOrDefault(p => p.Name.Equals("BitmapEffectInputProperty"));
			Assert.That(result, Is.Not.Null, "BitmapEffectInputProperty was not found");

			result = fields.FirstOrDefault(p => p.Name.Equals("CacheModeProperty"));
			Assert.That(result, Is.Not.Null, "CacheModeProperty was not found");

			result = fields.FirstOrDefault(p => p.Name.Equals("UidProperty"));
			Assert.That(result, Is.Not.Null, "UidProperty was not found");

			result = fields.FirstOrDefault(p => p.Name.Equals("VisibilityProperty"));
			Assert.That(result, Is.Not.Null, "VisibilityProperty was not found");

			result = fields.FirstOrDefault(p => p.Name.Equals("ClipToBoundsProperty"));
			Assert.That(result, Is.Not.Null, "ClipToBoundsProperty was not found");

			result = fields.FirstOrDefault(p => p.Name.Equals("ClipProperty"));
			Assert.That(result, Is.Not.Null, "ClipProperty was not found");

			result = fields.FirstOrDefault(p => p.Name.Equals("SnapsToDevicePixelsProperty"));
			Assert.That(result, Is.Not.Null, "SnapsToDevicePixelsProperty was not found");

			// The remaining names cover focus, enabled state, hit testing, visibility and
			// manipulation. A new expected field can be added by appending one more
			// lookup-and-assert pair in the same form.
			result = fields.FirstOrDefault(p => p.Name.Equals("IsFocusedProperty"));
			Assert.That(result, Is.Not.Null, "IsFocusedProperty was not found");

			result = fields.FirstOrDefault(p => p.Name.Equals("IsEnabledProperty"));
			Assert.That(result, Is.Not.Null, "IsEnabledProperty was not found");

			result = fields.FirstOrDefault(p => p.Name.Equals("IsHitTestVisibleProperty"));
			Assert.That(result, Is.Not.Null, "IsHitTestVisibleProperty was not found");

			result = fields.FirstOrDefault(p => p.Name.Equals("IsVisibleProperty"));
			Assert.That(result, Is.Not.Null, "IsVisibleProperty was not found");

			result = fields.FirstOrDefault(p => p.Name.Equals("FocusableProperty"));
			Assert.That(result, Is.Not.Null, "FocusableProperty was not found");

			// This is the last check. If every lookup above and this one return a field, the
			// method completes without an assertion failure and the test passes.
			result = fields.FirstOrDefault(p => p.Name.Equals("IsManipulationEnabledProperty"));
			Assert.That(result, Is.Not.Null, "IsManipulationEnabledProperty was not found");
		}
	}
}
