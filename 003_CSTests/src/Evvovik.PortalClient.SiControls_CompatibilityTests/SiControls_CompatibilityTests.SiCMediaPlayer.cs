/*
 * Checks by reflection that SiCMediaPlayer still exposes a fixed set of dependency-property
 * fields, so that a field that is removed or renamed is caught. The single test asks the fixture's
 * getDependencyProperties helper for a list of FieldInfo objects. For each expected name it takes
 * the first field whose Name matches exactly and asserts that one was found. The expected set
 * mixes four names that belong to this control with names that WPF declares on Control,
 * FrameworkElement and UIElement. The result therefore depends on which fields the helper puts in
 * the list as much as on SiCMediaPlayer itself.
 */
using NUnit.Framework;
using SiControls.CustomControls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;

namespace Evvovik.PortalClient.SiControls_CompatibilityTests
{
    [TestFixture]
    public partial class SiControls_CompatibilityTests
    {
        /// <summary>
        /// Passes only if all 80 names below are found. A failed Assert.That throws and ends the
        /// test, so a run reports only the first missing name in the order listed, and the names
        /// after it go unchecked until that one is restored. Reordering the checks changes which
        /// name is reported, but not whether the test passes.
        /// </summary>
        [Test]
        public void SiControls_CustomControls_SiCMediaPlayer_CheckPublicProperties()
        {
            // typeof gives the Type without constructing a control, so this method looks only at
            // the static shape of SiCMediaPlayer.
            Type classType = typeof(SiCMediaPlayer);
            // Every lookup below searches this one list. If the helper returned null, the first
            // FirstOrDefault call would throw ArgumentNullException instead of failing an
            // assertion. An empty list makes the first check fail with the
            // ToolBarBackgroundProperty message.
            List<FieldInfo> classProperties = getDependencyProperties(classType);

            // string.Equals is an ordinal, case-sensitive match against the full field name,
            // including the Property suffix, so "ToolBarBackground" or "toolBarBackgroundProperty"
            // would not match. FirstOrDefault stops at the first hit and returns null when nothing
            // matches, so a name that appears twice in the list still passes.
            FieldInfo field1 = classProperties.FirstOrDefault(p => p.Name.Equals("ToolBarBackgroundProperty"));
            // The check is for presence only. The field's type, value, declaring class and
            // accessibility are not looked at, so any field with the right name satisfies it.
            Assert.That(field1, Is.Not.Null, "ToolBarBackgroundProperty was not found");

            // ToolBarBackgroundProperty, SourceProperty, IsMouseOverMediaItemProperty and
            // ShowToolBarProperty are the four names here that Control, FrameworkElement and
            // UIElement do not declare, so they are the checks tied most directly to
            // SiCMediaPlayer's own fields.
            FieldInfo field2 = classProperties.FirstOrDefault(p => p.Name.Equals("SourceProperty"));
            Assert.That(field2, Is.Not.Null, "SourceProperty was not found");

            FieldInfo field3 = classProperties.FirstOrDefault(p => p.Name.Equals("IsMouseOverMediaItemProperty"));
            Assert.That(field3, Is.Not.Null, "IsMouseOverMediaItemProperty was not found");

            FieldInfo field4 = classProperties.FirstOrDefault(p => p.Name.Equals("ShowToolBarProperty"));
            Assert.That(field4, Is.Not.Null, "ShowToolBarProperty was not found");

            // From here through TemplateProperty, the names match dependency-property fields that
            // WPF's Control class declares. If SiCMediaPlayer gets them by inheritance rather than
            // declaring them, these checks pass only when the helper's list includes inherited
            // fields.
            FieldInfo field5 = classProperties.FirstOrDefault(p => p.Name.Equals("BorderBrushProperty"));
            Assert.That(field5, Is.Not.Null, "BorderBrushProperty was not found");

            FieldInfo field6 = classProperties.FirstOrDefault(p => p.Name.Equals("BorderThicknessProperty"));
            Assert.That(field6, Is.Not.Null, "BorderThicknessProperty was not found");

            FieldInfo field7 = classProperties.FirstOrDefault(p => p.Name.Equals("BackgroundProperty"));
            Assert.That(field7, Is.Not.Null, "BackgroundProperty was not found");

            FieldInfo field8 = classProperties.FirstOrDefault(p => p.Name.Equals("ForegroundProperty"));
            Assert.That(field8, Is.Not.Null, "ForegroundProperty was not found");

            FieldInfo field9 = classProperties.FirstOrDefault(p => p.Name.Equals("FontFamilyProperty"));
            Assert.That(field9, Is.Not.Null, "FontFamilyProperty was not found");

            FieldInfo field10 = classProperties.FirstOrDefault(p => p.Name.Equals("FontSizeProperty"));
            Assert.That(field10, Is.Not.Null, "FontSizeProperty was not found");

            FieldInfo field11 = classProperties.FirstOrDefault(p => p.Name.Equals("FontStretchProperty"));
            Assert.That(field11, Is.Not.Null, "FontStretchProperty was not found");

            FieldInfo field12 = classProperties.FirstOrDefault(p => p.Name.Equals("FontStyleProperty"));
            Assert.That(field12, Is.Not.Null, "FontStyleProperty was not found");

            FieldInfo field13 = classProperties.FirstOrDefault(p => p.Name.Equals("FontWeightProperty"));
            Assert.That(field13, Is.Not.Null, "FontWeightProperty was not found");

            // HorizontalContentAlignmentProperty and VerticalContentAlignmentProperty are separate
            // fields from HorizontalAlignmentProperty and VerticalAlignmentProperty, which are
            // checked further down. One pair cannot stand in for the other, and all four must be
            // present.
            FieldInfo field14 = classProperties.FirstOrDefault(p => p.Name.Equals("HorizontalContentAlignmentProperty"));
            Assert.That(field14, Is.Not.Null, "HorizontalContentAlignmentProperty was not found");

            FieldInfo field15 = classProperties.FirstOrDefault(p => p.Name.Equals("VerticalContentAlignmentProperty"));
            Assert.That(field15, Is.Not.Null, "VerticalContentAlignmentProperty was not found");

            FieldInfo field16 = classProperties.FirstOrDefault(p => p.Name.Equals("TabIndexProperty"));
            Assert.That(field16, Is.Not.Null, "TabIndexProperty was not found");

            FieldInfo field17 = classProperties.FirstOrDefault(p => p.Name.Equals("IsTabStopProperty"));
            Assert.That(field17, Is.Not.Null, "IsTabStopProperty was not found");

            FieldInfo field18 = classProperties.FirstOrDefault(p => p.Name.Equals("PaddingProperty"));
            Assert.That(field18, Is.Not.Null, "PaddingProperty was not found");

            FieldInfo field19 = classProperties.FirstOrDefault(p => p.Name.Equals("TemplateProperty"));
            Assert.That(field19, Is.Not.Null, "TemplateProperty was not found");

            // StyleProperty starts the run of names that WPF declares on FrameworkElement. The run
            // lasts through ContextMenuProperty and covers styling, data binding, naming, sizing,
            // alignment, cursor and tooltip fields.
            FieldInfo field20 = classProperties.FirstOrDefault(p => p.Name.Equals("StyleProperty"));
            Assert.That(field20, Is.Not.Null, "StyleProperty was not found");

            FieldInfo field21 = classProperties.FirstOrDefault(p => p.Name.Equals("OverridesDefaultStyleProperty"));
            Assert.That(field21, Is.Not.Null, "OverridesDefaultStyleProperty was not found");

            FieldInfo field22 = classProperties.FirstOrDefault(p => p.Name.Equals("UseLayoutRoundingProperty"));
            Assert.That(field22, Is.Not.Null, "UseLayoutRoundingProperty was not found");

            FieldInfo field23 = classProperties.FirstOrDefault(p => p.Name.Equals("DataContextProperty"));
            Assert.That(field23, Is.Not.Null, "DataContextProperty was not found");

            FieldInfo field24 = classProperties.FirstOrDefault(p => p.Name.Equals("BindingGroupProperty"));
            Assert.That(field24, Is.Not.Null, "BindingGroupProperty was not found");

            FieldInfo field25 = classProperties.FirstOrDefault(p => p.Name.Equals("LanguageProperty"));
            Assert.That(field25, Is.Not.Null, "LanguageProperty was not found");

            FieldInfo field26 = classProperties.FirstOrDefault(p => p.Name.Equals("NameProperty"));
            Assert.That(field26, Is.Not.Null, "NameProperty was not found");

            FieldInfo field27 = classProperties.FirstOrDefault(p => p.Name.Equals("TagProperty"));
            Assert.That(field27, Is.Not.Null, "TagProperty was not found");

            FieldInfo field28 = classProperties.FirstOrDefault(p => p.Name.Equals("InputScopeProperty"));
            Assert.That(field28, Is.Not.Null, "InputScopeProperty was not found");

            // In WPF, ActualWidthProperty and ActualHeightProperty back read-only properties, yet
            // they are still public static fields. A lookup by name therefore finds them the same
            // way it finds the settable ones.
            FieldInfo field29 = classProperties.FirstOrDefault(p => p.Name.Equals("ActualWidthProperty"));
            Assert.That(field29, Is.Not.Null, "ActualWidthProperty was not found");

            FieldInfo field30 = classProperties.FirstOrDefault(p => p.Name.Equals("ActualHeightProperty"));
            Assert.That(field30, Is.Not.Null, "ActualHeightProperty was not found");

            FieldInfo field31 = classProperties.FirstOrDefault(p => p.Name.Equals("LayoutTransformProperty"));
            Assert.That(field31, Is.Not.Null, "LayoutTransformProperty was not found");

            // The size limits are checked as six separate names: WidthProperty, MinWidthProperty
            // and MaxWidthProperty, then the three matching height fields.
            FieldInfo field32 = classProperties.FirstOrDefault(p => p.Name.Equals("WidthProperty"));
            Assert.That(field32, Is.Not.Null, "WidthProperty was not found");

            FieldInfo field33 = classProperties.FirstOrDefault(p => p.Name.Equals("MinWidthProperty"));
            Assert.That(field33, Is.Not.Null, "MinWidthProperty was not found");

            FieldInfo field34 = classProperties.FirstOrDefault(p => p.Name.Equals("MaxWidthProperty"));
            Assert.That(field34, Is.Not.Null, "MaxWidthProperty was not found");

            FieldInfo field35 = classProperties.FirstOrDefault(p => p.Name.Equals("HeightProperty"));
            Assert.That(field35, Is.Not.Null, "HeightProperty was not found");

            FieldInfo field36 = classProperties.FirstOrDefault(p => p.Name.Equals("MinHeightProperty"));
            Assert.That(field36, Is.Not.Null, "MinHeightProperty was not found");

            FieldInfo field37 = classProperties.FirstOrDefault(p => p.Name.Equals("MaxHeightProperty"));
            Assert.That(field37, Is.Not.Null, "MaxHeightProperty was not found");

            FieldInfo field38 = classProperties.FirstOrDefault(p => p.Name.Equals("FlowDirectionProperty"));
            Assert.That(field38, Is.Not.Null, "FlowDirectionProperty was not found");

            FieldInfo field39 = classProperties.FirstOrDefault(p => p.Name.Equals("MarginProperty"));
            Assert.That(field39, Is.Not.Null, "MarginProperty was not found");

            FieldInfo field40 = classProperties.FirstOrDefault(p => p.Name.Equals("HorizontalAlignmentProperty"));
            Assert.That(field40, Is.Not.Null, "HorizontalAlignmentProperty was not found");

            FieldInfo field41 = classProperties.FirstOrDefault(p => p.Name.Equals("VerticalAlignmentProperty"));
            Assert.That(field41, Is.Not.Null, "VerticalAlignmentProperty was not found");

            FieldInfo field42 = classProperties.FirstOrDefault(p => p.Name.Equals("FocusVisualStyleProperty"));
            Assert.That(field42, Is.Not.Null, "FocusVisualStyleProperty was not found");

            FieldInfo field43 = classProperties.FirstOrDefault(p => p.Name.Equals("CursorProperty"));
            Assert.That(field43, Is.Not.Null, "CursorProperty was not found");

            FieldInfo field44 = classProperties.FirstOrDefault(p => p.Name.Equals("ForceCursorProperty"));
            Assert.That(field44, Is.Not.Null, "ForceCursorProperty was not found");

            FieldInfo field45 = classProperties.FirstOrDefault(p => p.Name.Equals("ToolTipProperty"));
            Assert.That(field45, Is.Not.Null, "ToolTipProperty was not found");

            FieldInfo field46 = classProperties.FirstOrDefault(p => p.Name.Equals("ContextMenuProperty"));
            Assert.That(field46, Is.Not.Null, "ContextMenuProperty was not found");

            // IsMouseDirectlyOverProperty begins the names that WPF declares on UIElement, which
            // continue to the final IsManipulationEnabledProperty. Most of the mouse, stylus,
            // keyboard and touch state names in this run back read-only properties.
            FieldInfo field47 = classProperties.FirstOrDefault(p => p.Name.Equals("IsMouseDirectlyOverProperty"));
            Assert.That(field47, Is.Not.Null, "IsMouseDirectlyOverProperty was not found");

            FieldInfo field48 = classProperties.FirstOrDefault(p => p.Name.Equals("IsMouseOverProperty"));
            Assert.That(field48, Is.Not.Null, "IsMouseOverProperty was not found");

            FieldInfo field49 = classProperties.FirstOrDefault(p => p.Name.Equals("IsStylusOverProperty"));
            Assert.That(field49, Is.Not.Null, "IsStylusOverProperty was not found");

            FieldInfo field50 = classProperties.FirstOrDefault(p => p.Name.Equals("IsKeyboardFocusWithinProperty"));
            Assert.That(field50, Is.Not.Null, "IsKeyboardFocusWithinProperty was not found");

            FieldInfo field51 = classProperties.FirstOrDefault(p => p.Name.Equals("IsMouseCapturedProperty"));
            Assert.That(field51, Is.Not.Null, "IsMouseCapturedProperty was not found");

            FieldInfo field52 = classProperties.FirstOrDefault(p => p.Name.Equals("IsMouseCaptureWithinProperty"));
            Assert.That(field52, Is.Not.Null, "IsMouseCaptureWithinProperty was not found");

            FieldInfo field53 = classProperties.FirstOrDefault(p => p.Name.Equals("IsStylusDirectlyOverProperty"));
            Assert.That(field53, Is.Not.Null, "IsStylusDirectlyOverProperty was not found");

            FieldInfo field54 = classProperties.FirstOrDefault(p => p.Name.Equals("IsStylusCapturedProperty"));
            Assert.That(field54, Is.Not.Null, "IsStylusCapturedProperty was not found");

            FieldInfo field55 = classProperties.FirstOrDefault(p => p.Name.Equals("IsStylusCaptureWithinProperty"));
            Assert.That(field55, Is.Not.Null, "IsStylusCaptureWithinProperty was not found");

            FieldInfo field56 = classProperties.FirstOrDefault(p => p.Name.Equals("IsKeyboardFocusedProperty"));
            Assert.That(field56, Is.Not.Null, "IsKeyboardFocusedProperty was not found");

            // The four touch names differ only in their endings. A typo in one of these literals
            // fails the test even though the control has not changed, so the lookup string and the
            // failure message must be edited together.
            FieldInfo field57 = classProperties.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesDirectlyOverProperty"));
            Assert.That(field57, Is.Not.Null, "AreAnyTouchesDirectlyOverProperty was not found");

            FieldInfo field58 = classProperties.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesOverProperty"));
            Assert.That(field58, Is.Not.Null, "AreAnyTouchesOverProperty was not found");

            FieldInfo field59 = classProperties.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesCapturedProperty"));
            Assert.That(field59, Is.Not.Null, "AreAnyTouchesCapturedProperty was not found");

            FieldInfo field60 = classProperties.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesCapturedWithinProperty"));
            Assert.That(field60, Is.Not.Null, "AreAnyTouchesCapturedWithinProperty was not found");

            FieldInfo field61 = classProperties.FirstOrDefault(p => p.Name.Equals("AllowDropProperty"));
            Assert.That(field61, Is.Not.Null, "AllowDropProperty was not found");

            FieldInfo field62 = classProperties.FirstOrDefault(p => p.Name.Equals("RenderTransformProperty"));
            Assert.That(field62, Is.Not.Null, "RenderTransformProperty was not found");

            FieldInfo field63 = classProperties.FirstOrDefault(p => p.Name.Equals("RenderTransformOriginProperty"));
            Assert.That(field63, Is.Not.Null, "RenderTransformOriginProperty was not found");

            FieldInfo field64 = classProperties.FirstOrDefault(p => p.Name.Equals("OpacityProperty"));
            Assert.That(field64, Is.Not.Null, "OpacityProperty was not found");

            FieldInfo field65 = classProperties.FirstOrDefault(p => p.Name.Equals("OpacityMaskProperty"));
            Assert.That(field65, Is.Not.Null, "OpacityMaskProperty was not found");

            // BitmapEffectProperty, EffectProperty and BitmapEffectInputProperty are checked
            // independently. Finding EffectProperty does not satisfy either of the bitmap-effect
            // checks.
            FieldInfo field66 = classProperties.FirstOrDefault(p => p.Name.Equals("BitmapEffectProperty"));
            Assert.That(field66, Is.Not.Null, "BitmapEffectProperty was not found");

            FieldInfo field67 = classProperties.FirstOrDefault(p => p.Name.Equals("EffectProperty"));
            Assert.That(field67, Is.Not.Null, "EffectProperty was not found");

            FieldInfo field68 = classProperties.FirstOrDefault(p => p.Name.Equals("BitmapEffectInputProperty"));
            Assert.That(field68, Is.Not.Null, "BitmapEffectInputProperty was not found");

            FieldInfo field69 = classProperties.FirstOrDefault(p => p.Name.Equals("CacheModeProperty"));
            Assert.That(field69, Is.Not.Null, "CacheModeProperty was not found");

            FieldInfo field70 = classProperties.FirstOrDefault(p => p.Name.Equals("UidProperty"));
            Assert.That(field70, Is.Not.Null, "UidProperty was not found");

            // VisibilityProperty and IsVisibleProperty, checked below, are distinct names, and
            // both must be in the list for the test to reach its end.
            FieldInfo field71 = classProperties.FirstOrDefault(p => p.Name.Equals("VisibilityProperty"));
            Assert.That(field71, Is.Not.Null, "VisibilityProperty was not found");

            FieldInfo field72 = classProperties.FirstOrDefault(p => p.Name.Equals("ClipToBoundsProperty"));
            Assert.That(field72, Is.Not.Null, "ClipToBoundsProperty was not found");

            FieldInfo field73 = classProperties.FirstOrDefault(p => p.Name.Equals("ClipProperty"));
            Assert.That(field73, Is.Not.Null, "ClipProperty was not found");

            FieldInfo field74 = classProperties.FirstOrDefault(p => p.Name.Equals("SnapsToDevicePixelsProperty"));
            Assert.That(field74, Is.Not.Null, "SnapsToDevicePixelsProperty was not found");

            // IsFocusedProperty is a different name from IsKeyboardFocusedProperty, which is
            // checked above. WPF keeps logical focus and keyboard focus as separate properties, so
            // each check looks for its own field.
            FieldInfo field75 = classProperties.FirstOrDefault(p => p.Name.Equals("IsFocusedProperty"));
            Assert.That(field75, Is.Not.Null, "IsFocusedProperty was not found");

            FieldInfo field76 = classProperties.FirstOrDefault(p => p.Name.Equals("IsEnabledProperty"));
            Assert.That(field76, Is.Not.Null, "IsEnabledProperty was not found");

            FieldInfo field77 = classProperties.FirstOrDefault(p => p.Name.Equals("IsHitTestVisibleProperty"));
            Assert.That(field77, Is.Not.Null, "IsHitTestVisibleProperty was not found");

            FieldInfo field78 = classProperties.FirstOrDefault(p => p.Name.Equals("IsVisibleProperty"));
            Assert.That(field78, Is.Not.Null, "IsVisibleProperty was not found");

            FieldInfo field79 = classProperties.FirstOrDefault(p => p.Name.Equals("FocusableProperty"));
            Assert.That(field79, Is.Not.Null, "FocusableProperty was not found");

            // This is the last check. To add a name to the expected set, append another
            // FirstOrDefault and Assert.That pair in this pattern, number the variable on from
            // here, and use the same string in both the lookup and the message.
            FieldInfo field80 = classProperties.FirstOrDefault(p => p.Name.Equals("IsManipulationEnabledProperty"));
            Assert.That(field80, Is.Not.Null, "IsManipulationEnabledProperty was not found");
        }
    }
}
