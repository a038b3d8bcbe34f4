/*
 * Checks that SiCFloatingWindow keeps its public dependency-property surface, so that no property
 * is removed or renamed. One NUnit test gets a list of FieldInfo entries for the type and checks,
 * name by name, that an entry with each expected field name exists. The names begin with ten that
 * are specific to the floating window. They continue with a long run of names that WPF itself
 * declares on Window, ContentControl, Control, FrameworkElement and UIElement. Only the presence
 * of each name is checked, never the field's type, value or metadata, and the first missing name
 * ends the test, so one failure can hide others further down.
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
        /// <summary>
        /// The test has no setup, so its result depends only on the SiCFloatingWindow type and on
        /// the list getDependencyProperties returns for it. It passes when every name below is
        /// found.
        /// </summary>
        [Test]
        public void SiControls_CustomControls_SiCFloatingWindow_CheckPublicProperties()
        {
            // Prüfe zusätzliche verfügbare typspezifische Dependency Properties 

            Type type = typeof(SiControls.CustomControls.SiCFloatingWindow);

            // Every lookup below searches this one list, which is fetched once and reused. The
            // list alone decides what counts as present, so a name that a base class declares
            // passes only if the list carries it too. If the list were empty, the first assertion,
            // for IsMovingProperty, would fail. If it were null, FirstOrDefault would throw
            // ArgumentNullException before any assertion ran.
            List<FieldInfo> fields = getDependencyProperties(type);
            // Reused for every lookup, and each assignment overwrites the previous result. Only
            // whether it is null matters, because nothing reads its type, value or declaring
            // class.
            FieldInfo fi;

            // Spezielle Properties von SiC_FloatingWindow
            // *******************************************

            fi = fields.FirstOrDefault(p => p.Name.Equals("IsMovingProperty"));
            // FirstOrDefault returns null when no FieldInfo has exactly this Name, and Assert.That
            // then throws with the given message, ending the test here. For example, if the field
            // were named IsMovingDependencyProperty, string.Equals would miss it, because it is
            // ordinal and case-sensitive. fi would then be null and the report would read
            // "IsMovingProperty was not found".
            Assert.That(fi, Is.Not.Null, "IsMovingProperty was not found");

            // A duplicate name in the list does no harm, because FirstOrDefault stops at the first
            // match and any match satisfies the check.
            fi = fields.FirstOrDefault(p => p.Name.Equals("IsOverOwnerWindowProperty"));
            Assert.That(fi, Is.Not.Null, "IsOverOwnerWindowProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("CanBeMovedProperty"));
            Assert.That(fi, Is.Not.Null, "CanBeMovedProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("CanBeMovedOutsideOwnerWindowProperty"));
            Assert.That(fi, Is.Not.Null, "CanBeMovedOutsideOwnerWindowProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("HasBlurredBackgroundProperty"));
            Assert.That(fi, Is.Not.Null, "HasBlurredBackgroundProperty was not found");

            // IsFadedOutProperty and IsFadeOutEnabledProperty differ by only a few letters.
            // Because the comparison is exact, each must be present under its own spelling, and
            // one cannot stand in for the other.
            fi = fields.FirstOrDefault(p => p.Name.Equals("IsFadedOutProperty"));
            Assert.That(fi, Is.Not.Null, "IsFadedOutProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("IsFadeOutEnabledProperty"));
            Assert.That(fi, Is.Not.Null, "IsFadeOutEnabledProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("InfluencesVisibilityProperty"));
            Assert.That(fi, Is.Not.Null, "InfluencesVisibilityProperty was not found");

            // FadedOutDurationProperty is checked like the rest. The property's value type and
            // default value are not examined, so a change to either would still pass.
            fi = fields.FirstOrDefault(p => p.Name.Equals("FadedOutDurationProperty"));
            Assert.That(fi, Is.Not.Null, "FadedOutDurationProperty was not found");

            // This is the last of the ten type-specific names. From here on every name is one that
            // WPF defines on framework base classes, so those checks pass only if the list reports
            // inherited fields or the type declares fields with the same names.
            fi = fields.FirstOrDefault(p => p.Name.Equals("IsAutoHidingEnabledProperty"));
            Assert.That(fi, Is.Not.Null, "IsAutoHidingEnabledProperty was not found");

            // Window properties
            fi = fields.FirstOrDefault(p => p.Name.Equals("AllowClosingWithAltF4Property"));
            // Unlike the neighbouring names, WPF's Window has no field with this name, so this
            // check depends on SiCFloatingWindow or one of its own base classes supplying it.
            Assert.That(fi, Is.Not.Null, "AllowClosingWithAltF4Property was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("TaskbarItemInfoProperty"));
            Assert.That(fi, Is.Not.Null, "TaskbarItemInfoProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("AllowsTransparencyProperty"));
            Assert.That(fi, Is.Not.Null, "AllowsTransparencyProperty was not found");

            // The names from TitleProperty through ShowActivatedProperty are fields that WPF
            // declares on Window. They pass only if SiCFloatingWindow derives from Window or
            // declares matching fields itself.
            fi = fields.FirstOrDefault(p => p.Name.Equals("TitleProperty"));
            Assert.That(fi, Is.Not.Null, "TitleProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("IconProperty"));
            Assert.That(fi, Is.Not.Null, "IconProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("SizeToContentProperty"));
            Assert.That(fi, Is.Not.Null, "SizeToContentProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("TopProperty"));
            Assert.That(fi, Is.Not.Null, "TopProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("LeftProperty"));
            Assert.That(fi, Is.Not.Null, "LeftProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("ShowInTaskbarProperty"));
            Assert.That(fi, Is.Not.Null, "ShowInTaskbarProperty was not found");

            // IsActiveProperty is read-only in WPF, but the check treats it like any other, since
            // only the public field's name is compared.
            fi = fields.FirstOrDefault(p => p.Name.Equals("IsActiveProperty"));
            Assert.That(fi, Is.Not.Null, "IsActiveProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("WindowStyleProperty"));
            Assert.That(fi, Is.Not.Null, "WindowStyleProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("WindowStateProperty"));
            Assert.That(fi, Is.Not.Null, "WindowStateProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("ResizeModeProperty"));
            Assert.That(fi, Is.Not.Null, "ResizeModeProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("TopmostProperty"));
            Assert.That(fi, Is.Not.Null, "TopmostProperty was not found");

            // ShowActivatedProperty is the last of the Window-level names. A failure anywhere from
            // TitleProperty to here means the list holds no field with that exact name.
            fi = fields.FirstOrDefault(p => p.Name.Equals("ShowActivatedProperty"));
            Assert.That(fi, Is.Not.Null, "ShowActivatedProperty was not found");

            // Content, HasContent and the content template names come from ContentControl in WPF.
            // They are listed under the window heading but test a different level of the
            // inheritance chain.
            fi = fields.FirstOrDefault(p => p.Name.Equals("ContentProperty"));
            Assert.That(fi, Is.Not.Null, "ContentProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("HasContentProperty"));
            Assert.That(fi, Is.Not.Null, "HasContentProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("ContentTemplateProperty"));
            Assert.That(fi, Is.Not.Null, "ContentTemplateProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("ContentTemplateSelectorProperty"));
            Assert.That(fi, Is.Not.Null, "ContentTemplateSelectorProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("ContentStringFormatProperty"));
            Assert.That(fi, Is.Not.Null, "ContentStringFormatProperty was not found");

            // The border, brush, font, alignment, tab, padding and template names that follow are
            // declared on Control in WPF.
            fi = fields.FirstOrDefault(p => p.Name.Equals("BorderBrushProperty"));
            Assert.That(fi, Is.Not.Null, "BorderBrushProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("BorderThicknessProperty"));
            Assert.That(fi, Is.Not.Null, "BorderThicknessProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("BackgroundProperty"));
            Assert.That(fi, Is.Not.Null, "BackgroundProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("ForegroundProperty"));
            Assert.That(fi, Is.Not.Null, "ForegroundProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("FontFamilyProperty"));
            Assert.That(fi, Is.Not.Null, "FontFamilyProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("FontSizeProperty"));
            Assert.That(fi, Is.Not.Null, "FontSizeProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("FontStretchProperty"));
            Assert.That(fi, Is.Not.Null, "FontStretchProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("FontStyleProperty"));
            Assert.That(fi, Is.Not.Null, "FontStyleProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("FontWeightProperty"));
            Assert.That(fi, Is.Not.Null, "FontWeightProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("HorizontalContentAlignmentProperty"));
            Assert.That(fi, Is.Not.Null, "HorizontalContentAlignmentProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("VerticalContentAlignmentProperty"));
            Assert.That(fi, Is.Not.Null, "VerticalContentAlignmentProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("TabIndexProperty"));
            Assert.That(fi, Is.Not.Null, "TabIndexProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("IsTabStopProperty"));
            Assert.That(fi, Is.Not.Null, "IsTabStopProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("PaddingProperty"));
            Assert.That(fi, Is.Not.Null, "PaddingProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("TemplateProperty"));
            Assert.That(fi, Is.Not.Null, "TemplateProperty was not found");

            // StyleProperty through LanguageProperty are FrameworkElement fields in WPF, even
            // though they come before the heading that names that class. The grouping comments
            // have no effect on what is checked.
            fi = fields.FirstOrDefault(p => p.Name.Equals("StyleProperty"));
            Assert.That(fi, Is.Not.Null, "StyleProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("OverridesDefaultStyleProperty"));
            Assert.That(fi, Is.Not.Null, "OverridesDefaultStyleProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("UseLayoutRoundingProperty"));
            Assert.That(fi, Is.Not.Null, "UseLayoutRoundingProperty was not found");

            // The test proves only that DataContextProperty is in the list. It does not check how
            // DataContext inherits or binds on the window.
            fi = fields.FirstOrDefault(p => p.Name.Equals("DataContextProperty"));
            Assert.That(fi, Is.Not.Null, "DataContextProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("BindingGroupProperty"));
            Assert.That(fi, Is.Not.Null, "BindingGroupProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("LanguageProperty"));
            Assert.That(fi, Is.Not.Null, "LanguageProperty was not found");

            // FrameworkElement Properties
            fi = fields.FirstOrDefault(p => p.Name.Equals("NameProperty"));
            // NameProperty and the names down to ContextMenuProperty, including the size, margin,
            // alignment, cursor and tooltip names, are FrameworkElement fields in WPF.
            Assert.That(fi, Is.Not.Null, "NameProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("TagProperty"));
            Assert.That(fi, Is.Not.Null, "TagProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("InputScopeProperty"));
            Assert.That(fi, Is.Not.Null, "InputScopeProperty was not found");

            // ActualWidthProperty and ActualHeightProperty are read-only in WPF, but their public
            // fields exist under these names, so the same null check applies.
            fi = fields.FirstOrDefault(p => p.Name.Equals("ActualWidthProperty"));
            Assert.That(fi, Is.Not.Null, "ActualWidthProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("ActualHeightProperty"));
            Assert.That(fi, Is.Not.Null, "ActualHeightProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("LayoutTransformProperty"));
            Assert.That(fi, Is.Not.Null, "LayoutTransformProperty was not found");

            // The three width names and the three matching height names are each checked
            // separately, so if any one of the six is missing, its own failure message reports it.
            fi = fields.FirstOrDefault(p => p.Name.Equals("WidthProperty"));
            Assert.That(fi, Is.Not.Null, "WidthProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("MinWidthProperty"));
            Assert.That(fi, Is.Not.Null, "MinWidthProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("MaxWidthProperty"));
            Assert.That(fi, Is.Not.Null, "MaxWidthProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("HeightProperty"));
            Assert.That(fi, Is.Not.Null, "HeightProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("MinHeightProperty"));
            Assert.That(fi, Is.Not.Null, "MinHeightProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("MaxHeightProperty"));
            Assert.That(fi, Is.Not.Null, "MaxHeightProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("FlowDirectionProperty"));
            Assert.That(fi, Is.Not.Null, "FlowDirectionProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("MarginProperty"));
            Assert.That(fi, Is.Not.Null, "MarginProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("HorizontalAlignmentProperty"));
            Assert.That(fi, Is.Not.Null, "HorizontalAlignmentProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("VerticalAlignmentProperty"));
            Assert.That(fi, Is.Not.Null, "VerticalAlignmentProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("FocusVisualStyleProperty"));
            Assert.That(fi, Is.Not.Null, "FocusVisualStyleProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("CursorProperty"));
            Assert.That(fi, Is.Not.Null, "CursorProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("ForceCursorProperty"));
            Assert.That(fi, Is.Not.Null, "ForceCursorProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("ToolTipProperty"));
            Assert.That(fi, Is.Not.Null, "ToolTipProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("ContextMenuProperty"));
            Assert.That(fi, Is.Not.Null, "ContextMenuProperty was not found");

            // From IsMouseDirectlyOverProperty to the end, the names are UIElement fields in WPF,
            // covering input state, rendering and visibility. Many of them are read-only, which
            // the test neither checks nor needs to.
            fi = fields.FirstOrDefault(p => p.Name.Equals("IsMouseDirectlyOverProperty"));
            Assert.That(fi, Is.Not.Null, "IsMouseDirectlyOverProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("IsMouseOverProperty"));
            Assert.That(fi, Is.Not.Null, "IsMouseOverProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("IsStylusOverProperty"));
            Assert.That(fi, Is.Not.Null, "IsStylusOverProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("IsKeyboardFocusWithinProperty"));
            Assert.That(fi, Is.Not.Null, "IsKeyboardFocusWithinProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("IsMouseCapturedProperty"));
            Assert.That(fi, Is.Not.Null, "IsMouseCapturedProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("IsMouseCaptureWithinProperty"));
            Assert.That(fi, Is.Not.Null, "IsMouseCaptureWithinProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("IsStylusDirectlyOverProperty"));
            Assert.That(fi, Is.Not.Null, "IsStylusDirectlyOverProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("IsStylusCapturedProperty"));
            Assert.That(fi, Is.Not.Null, "IsStylusCapturedProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("IsStylusCaptureWithinProperty"));
            Assert.That(fi, Is.Not.Null, "IsStylusCaptureWithinProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("IsKeyboardFocusedProperty"));
            Assert.That(fi, Is.Not.Null, "IsKeyboardFocusedProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesDirectlyOverProperty"));
            Assert.That(fi, Is.Not.Null, "AreAnyTouchesDirectlyOverProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesOverProperty"));
            Assert.That(fi, Is.Not.Null, "AreAnyTouchesOverProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesCapturedProperty"));
            Assert.That(fi, Is.Not.Null, "AreAnyTouchesCapturedProperty was not found");

            // AreAnyTouchesCapturedProperty and AreAnyTouchesCapturedWithinProperty differ only in
            // their suffix, and the exact comparison requires both to be present.
            fi = fields.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesCapturedWithinProperty"));
            Assert.That(fi, Is.Not.Null, "AreAnyTouchesCapturedWithinProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("AllowDropProperty"));
            Assert.That(fi, Is.Not.Null, "AllowDropProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("RenderTransformProperty"));
            Assert.That(fi, Is.Not.Null, "RenderTransformProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("RenderTransformOriginProperty"));
            Assert.That(fi, Is.Not.Null, "RenderTransformOriginProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("OpacityProperty"));
            Assert.That(fi, Is.Not.Null, "OpacityProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("OpacityMaskProperty"));
            Assert.That(fi, Is.Not.Null, "OpacityMaskProperty was not found");

            // BitmapEffectProperty and BitmapEffectInputProperty are required by name alongside
            // EffectProperty. If either were missing from the list, the test would fail even
            // though EffectProperty exists.
            fi = fields.FirstOrDefault(p => p.Name.Equals("BitmapEffectProperty"));
            Assert.That(fi, Is.Not.Null, "BitmapEffectProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("EffectProperty"));
            Assert.That(fi, Is.Not.Null, "EffectProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("BitmapEffectInputProperty"));
            Assert.That(fi, Is.Not.Null, "BitmapEffectInputProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("CacheModeProperty"));
            Assert.That(fi, Is.Not.Null, "CacheModeProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("UidProperty"));
            Assert.That(fi, Is.Not.Null, "UidProperty was not found");

            // VisibilityProperty and the later IsVisibleProperty are separate names with
            // independent lookups, so both must be present.
            fi = fields.FirstOrDefault(p => p.Name.Equals("VisibilityProperty"));
            Assert.That(fi, Is.Not.Null, "VisibilityProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("ClipToBoundsProperty"));
            Assert.That(fi, Is.Not.Null, "ClipToBoundsProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("ClipProperty"));
            Assert.That(fi, Is.Not.Null, "ClipProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("SnapsToDevicePixelsProperty"));
            Assert.That(fi, Is.Not.Null, "SnapsToDevicePixelsProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("IsFocusedProperty"));
            Assert.That(fi, Is.Not.Null, "IsFocusedProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("IsEnabledProperty"));
            Assert.That(fi, Is.Not.Null, "IsEnabledProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("IsHitTestVisibleProperty"));
            Assert.That(fi, Is.Not.Null, "IsHitTestVisibleProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("IsVisibleProperty"));
            Assert.That(fi, Is.Not.Null, "IsVisibleProperty was not found");

            fi = fields.FirstOrDefault(p => p.Name.Equals("FocusableProperty"));
            Assert.That(fi, Is.Not.Null, "FocusableProperty was not found");

            // This is the final check, and the test passes when it is reached with no assertion
            // thrown. The test never checks the total count, so extra dependency properties on the
            // type never cause a failure.
            fi = fields.FirstOrDefault(p => p.Name.Equals("IsManipulationEnabledProperty"));
            Assert.That(fi, Is.Not.Null, "IsManipulationEnabledProperty was not found");
        }
    }
}
