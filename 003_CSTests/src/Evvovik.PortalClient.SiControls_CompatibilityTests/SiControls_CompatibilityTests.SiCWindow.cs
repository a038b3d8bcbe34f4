/*
 * Checks the public surface of SiCWindow through reflection. The single NUnit test gets a
 * FieldInfo list for SiCWindow from this partial class's getDependencyProperties helper. It then
 * requires that list to contain a field with each of 96 fixed names. Each name is looked up on its
 * own with an exact, case-sensitive match, and a missing one fails the test with a message that
 * names it. The method creates no SiCWindow and only checks that a field is present, not its type,
 * value or declaring type.
 */
using NUnit.Framework;
using SiControls.CustomControls;
using SiControls.VisualTreeHelperClasses;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Evvovik.PortalClient.SiControls_CompatibilityTests
{
    public partial class SiControls_CompatibilityTests
    {
        #region CustomControls

        /// <summary>
        /// The test passes only if every lookup below finds a match. A failed NUnit Assert.That
        /// throws, so the first missing name ends the run and the names after it go unchecked in
        /// that run. Restoring one missing field can therefore expose the next one.
        /// </summary>
        [Test]
        public void SiControls_CustomControls_SiCWindow_CheckPublicProperties()
        {
            // typeof is resolved at compile time, so removing or renaming SiCWindow breaks the
            // build of this test project rather than failing at run time.
            Type control = typeof(SiCWindow);

            // The list is built once and searched by every check below. Which fields it contains
            // (static or instance, declared or inherited) is decided entirely by
            // getDependencyProperties. A name found here only proves that the helper returned a
            // field with that name.
            List<FieldInfo> dependencyProperties = getDependencyProperties(control);

            // Each check uses the same pattern. FirstOrDefault walks the list from the start and
            // returns the first FieldInfo whose Name equals the string, or null if none does.
            // string.Equals is ordinal and case-sensitive, so "allowClosingWithAltF4Property"
            // would not match. If the helper returned two fields with the same name, the first is
            // taken and the check still passes.
            FieldInfo property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("AllowClosingWithAltF4Property"));
            // Is.Not.Null fails the test with this message when the lookup returned null. The
            // message repeats the expected name so the failure output shows which field is absent.
            Assert.That(property, Is.Not.Null, "AllowClosingWithAltF4Property was not found");

            // The variable property is reused by every check and holds only the latest result. No
            // check reads an earlier one, so the order of these pairs only decides which missing
            // name is reported first.
            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("TaskbarItemInfoProperty"));
            Assert.That(property, Is.Not.Null, "TaskbarItemInfoProperty was not found");

            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("AllowsTransparencyProperty"));
            Assert.That(property, Is.Not.Null, "AllowsTransparencyProperty was not found");

            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("TitleProperty"));
            Assert.That(property, Is.Not.Null, "TitleProperty was not found");

            // The expected name is written twice, once in the lambda and once in the message.
            // Changing one without the other makes a failure report the wrong field or test for
            // the wrong one.
            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IconProperty"));
            Assert.That(property, Is.Not.Null, "IconProperty was not found");

            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("SizeToContentProperty"));
            Assert.That(property, Is.Not.Null, "SizeToContentProperty was not found");

            // Top and Left are separate entries. Adding a new expected field means adding one more
            // FirstOrDefault and Assert pair with the same string in both places.
            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("TopProperty"));
            Assert.That(property, Is.Not.Null, "TopProperty was not found");

            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("LeftProperty"));
            Assert.That(property, Is.Not.Null, "LeftProperty was not found");

            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ShowInTaskbarProperty"));
            Assert.That(property, Is.Not.Null, "ShowInTaskbarProperty was not found");

            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsActiveProperty"));
            Assert.That(property, Is.Not.Null, "IsActiveProperty was not found");

            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("WindowStyleProperty"));
            Assert.That(property, Is.Not.Null, "WindowStyleProperty was not found");

            // For example, if the helper's list lacked WindowStateProperty, FirstOrDefault returns
            // null here. The test then fails with "WindowStateProperty was not found", and
            // ResizeModeProperty and every later name are left unchecked.
            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("WindowStateProperty"));
            Assert.That(property, Is.Not.Null, "WindowStateProperty was not found");

            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ResizeModeProperty"));
            Assert.That(property, Is.Not.Null, "ResizeModeProperty was not found");

            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("TopmostProperty"));
            Assert.That(property, Is.Not.Null, "TopmostProperty was not found");

            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ShowActivatedProperty"));
            Assert.That(property, Is.Not.Null, "ShowActivatedProperty was not found");

            // From here the names cover content: Content, HasContent, the template and template
            // selector, and the string format field.
            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ContentProperty"));
            Assert.That(property, Is.Not.Null, "ContentProperty was not found");

            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("HasContentProperty"));
            Assert.That(property, Is.Not.Null, "HasContentProperty was not found");

            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ContentTemplateProperty"));
            Assert.That(property, Is.Not.Null, "ContentTemplateProperty was not found");
            
            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ContentTemplateSelectorProperty"));
            Assert.That(property, Is.Not.Null, "ContentTemplateSelectorProperty was not found");

            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ContentStringFormatProperty"));
            Assert.That(property, Is.Not.Null, "ContentStringFormatProperty was not found");

            // Border, background, foreground and the font-related names follow, each still a
            // separate exact-name lookup.
            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("BorderBrushProperty"));
            Assert.That(property, Is.Not.Null, "BorderBrushProperty was not found");

            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("BorderThicknessProperty"));
            Assert.That(property, Is.Not.Null, "BorderThicknessProperty was not found");

            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("BackgroundProperty"));
            Assert.That(property, Is.Not.Null, "BackgroundProperty was not found");

            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ForegroundProperty"));
            Assert.That(property, Is.Not.Null, "ForegroundProperty was not found");

            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("FontFamilyProperty"));
            Assert.That(property, Is.Not.Null, "FontFamilyProperty was not found");

            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("FontSizeProperty"));
            Assert.That(property, Is.Not.Null, "FontSizeProperty was not found");

            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("FontStretchProperty"));
            Assert.That(property, Is.Not.Null, "FontStretchProperty was not found");

            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("FontStyleProperty"));
            Assert.That(property, Is.Not.Null, "FontStyleProperty was not found");

            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("FontWeightProperty"));
            Assert.That(property, Is.Not.Null, "FontWeightProperty was not found");

            // Content alignment, tab order and padding names.
            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("HorizontalContentAlignmentProperty"));
            Assert.That(property, Is.Not.Null, "HorizontalContentAlignmentProperty was not found");

            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("VerticalContentAlignmentProperty"));
            Assert.That(property, Is.Not.Null, "VerticalContentAlignmentProperty was not found");

            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("TabIndexProperty"));
            Assert.That(property, Is.Not.Null, "TabIndexProperty was not found");

            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsTabStopProperty"));
            Assert.That(property, Is.Not.Null, "IsTabStopProperty was not found");

            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("PaddingProperty"));
            Assert.That(property, Is.Not.Null, "PaddingProperty was not found");

            // Template, style, default-style override, layout rounding, data context and binding
            // group names.
            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("TemplateProperty"));
            Assert.That(property, Is.Not.Null, "TemplateProperty was not found");

            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("StyleProperty"));
            Assert.That(property, Is.Not.Null, "StyleProperty was not found");

            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("OverridesDefaultStyleProperty"));
            Assert.That(property, Is.Not.Null, "OverridesDefaultStyleProperty was not found");

            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("UseLayoutRoundingProperty"));
            Assert.That(property, Is.Not.Null, "UseLayoutRoundingProperty was not found");

            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("DataContextProperty"));
            Assert.That(property, Is.Not.Null, "DataContextProperty was not found");

            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("BindingGroupProperty"));
            Assert.That(property, Is.Not.Null, "BindingGroupProperty was not found");

            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("LanguageProperty"));
            Assert.That(property, Is.Not.Null, "LanguageProperty was not found");

            // NameProperty is matched against FieldInfo.Name, the field's own identifier, not
            // against any element name a window might be given at run time.
            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("NameProperty"));
            Assert.That(property, Is.Not.Null, "NameProperty was not found");

            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("TagProperty"));
            Assert.That(property, Is.Not.Null, "TagProperty was not found");

            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("InputScopeProperty"));
            Assert.That(property, Is.Not.Null, "InputScopeProperty was not found");

            // ActualWidth and ActualHeight sit among the sizing names. The test checks only that
            // fields with these names exist, not whether the matching properties can be set.
            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ActualWidthProperty"));
            Assert.That(property, Is.Not.Null, "ActualWidthProperty was not found");

            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ActualHeightProperty"));
            Assert.That(property, Is.Not.Null, "ActualHeightProperty was not found");

            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("LayoutTransformProperty"));
            Assert.That(property, Is.Not.Null, "LayoutTransformProperty was not found");

            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("WidthProperty"));
            Assert.That(property, Is.Not.Null, "WidthProperty was not found");

            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("MinWidthProperty"));
            Assert.That(property, Is.Not.Null, "MinWidthProperty was not found");

            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("MaxWidthProperty"));
            Assert.That(property, Is.Not.Null, "MaxWidthProperty was not found");

            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("HeightProperty"));
            Assert.That(property, Is.Not.Null, "HeightProperty was not found");

            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("MinHeightProperty"));
            Assert.That(property, Is.Not.Null, "MinHeightProperty was not found");

            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("MaxHeightProperty"));
            Assert.That(property, Is.Not.Null, "MaxHeightProperty was not found");

            // Flow direction, margin, alignment, focus visual, cursor, tooltip and context menu
            // names.
            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("FlowDirectionProperty"));
            Assert.That(property, Is.Not.Null, "FlowDirectionProperty was not found");

            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("MarginProperty"));
            Assert.That(property, Is.Not.Null, "MarginProperty was not found");

            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("HorizontalAlignmentProperty"));
            Assert.That(property, Is.Not.Null, "HorizontalAlignmentProperty was not found");

            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("VerticalAlignmentProperty"));
            Assert.That(property, Is.Not.Null, "VerticalAlignmentProperty was not found");

            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("FocusVisualStyleProperty"));
            Assert.That(property, Is.Not.Null, "FocusVisualStyleProperty was not found");

            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("CursorProperty"));
            Assert.That(property, Is.Not.Null, "CursorProperty was not found");

            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ForceCursorProperty"));
            Assert.That(property, Is.Not.Null, "ForceCursorProperty was not found");

            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ToolTipProperty"));
            Assert.That(property, Is.Not.Null, "ToolTipProperty was not found");

            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ContextMenuProperty"));
            Assert.That(property, Is.Not.Null, "ContextMenuProperty was not found");

            // Input-state names for mouse, stylus, keyboard and touch follow; as elsewhere, only
            // their presence in the list is checked.
            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsMouseDirectlyOverProperty"));
            Assert.That(property, Is.Not.Null, "IsMouseDirectlyOverProperty was not found");

            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsMouseOverProperty"));
            Assert.That(property, Is.Not.Null, "IsMouseOverProperty was not found");

            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsStylusOverProperty"));
            Assert.That(property, Is.Not.Null, "IsStylusOverProperty was not found");

            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsKeyboardFocusWithinProperty"));
            Assert.That(property, Is.Not.Null, "IsKeyboardFocusWithinProperty was not found");

            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsMouseCapturedProperty"));
            Assert.That(property, Is.Not.Null, "IsMouseCapturedProperty was not found");

            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsMouseCaptureWithinProperty"));
            Assert.That(property, Is.Not.Null, "IsMouseCaptureWithinProperty was not found");

            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsStylusDirectlyOverProperty"));
            Assert.That(property, Is.Not.Null, "IsStylusDirectlyOverProperty was not found");

            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsStylusCapturedProperty"));
            Assert.That(property, Is.Not.Null, "IsStylusCapturedProperty was not found");

            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsStylusCaptureWithinProperty"));
            Assert.That(property, Is.Not.Null, "IsStylusCaptureWithinProperty was not found");

            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsKeyboardFocusedProperty"));
            Assert.That(property, Is.Not.Null, "IsKeyboardFocusedProperty was not found");

            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesDirectlyOverProperty"));
            Assert.That(property, Is.Not.Null, "AreAnyTouchesDirectlyOverProperty was not found");

            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesOverProperty"));
            Assert.That(property, Is.Not.Null, "AreAnyTouchesOverProperty was not found");

            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesCapturedProperty"));
            Assert.That(property, Is.Not.Null, "AreAnyTouchesCapturedProperty was not found");

            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesCapturedWithinProperty"));
            Assert.That(property, Is.Not.Null, "AreAnyTouchesCapturedWithinProperty was not found");

            // Drop, transform, opacity, effect and cache mode names.
            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("AllowDropProperty"));
            Assert.That(property, Is.Not.Null, "AllowDropProperty was not found");

            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("RenderTransformProperty"));
            Assert.That(property, Is.Not.Null, "RenderTransformProperty was not found");

            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("RenderTransformOriginProperty"));
            Assert.That(property, Is.Not.Null, "RenderTransformOriginProperty was not found");

            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("OpacityProperty"));
            Assert.That(property, Is.Not.Null, "OpacityProperty was not found");

            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("OpacityMaskProperty"));
            Assert.That(property, Is.Not.Null, "OpacityMaskProperty was not found");

            // BitmapEffectProperty and BitmapEffectInputProperty are expected next to
            // EffectProperty. If the helper's list lacks either of them, the test fails here even
            // though EffectProperty is present.
            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("BitmapEffectProperty"));
            Assert.That(property, Is.Not.Null, "BitmapEffectProperty was not found");

            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("EffectProperty"));
            Assert.That(property, Is.Not.Null, "EffectProperty was not found");

            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("BitmapEffectInputProperty"));
            Assert.That(property, Is.Not.Null, "BitmapEffectInputProperty was not found");

            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("CacheModeProperty"));
            Assert.That(property, Is.Not.Null, "CacheModeProperty was not found");

            // Uid, visibility, clipping and pixel-snapping names.
            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("UidProperty"));
            Assert.That(property, Is.Not.Null, "UidProperty was not found");

            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("VisibilityProperty"));
            Assert.That(property, Is.Not.Null, "VisibilityProperty was not found");

            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ClipToBoundsProperty"));
            Assert.That(property, Is.Not.Null, "ClipToBoundsProperty was not found");

            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ClipProperty"));
            Assert.That(property, Is.Not.Null, "ClipProperty was not found");

            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("SnapsToDevicePixelsProperty"));
            Assert.That(property, Is.Not.Null, "SnapsToDevicePixelsProperty was not found");

            // Focus, enabled, hit-test, visibility and focusability state names.
            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsFocusedProperty"));
            Assert.That(property, Is.Not.Null, "IsFocusedProperty was not found");

            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsEnabledProperty"));
            Assert.That(property, Is.Not.Null, "IsEnabledProperty was not found");

            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsHitTestVisibleProperty"));
            Assert.That(property, Is.Not.Null, "IsHitTestVisibleProperty was not found");

            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsVisibleProperty"));
            Assert.That(property, Is.Not.Null, "IsVisibleProperty was not found");

            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("FocusableProperty"));
            Assert.That(property, Is.Not.Null, "FocusableProperty was not found");

            // This is the last check. If it passes, all 96 names were found, the method returns
            // normally and NUnit records a pass; the whole run does 96 linear scans of the one
            // list.
            property = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsManipulationEnabledProperty"));
            Assert.That(property, Is.Not.Null, "IsManipulationEnabledProperty was not found");
        }

        #endregion
    }
}
