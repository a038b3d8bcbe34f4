/*
 * Checks that SiCDataGridCellsPresenter still exposes fields with 93 expected names. It does this
 * by reflecting over the type once and then asserting that each name is present. The helper
 * getDependencyProperties turns the type into a list of FieldInfo objects, and every check
 * afterwards runs a LINQ search over that same list. Each lookup is followed at once by an NUnit
 * assertion, so the first name that cannot be found fails the test and ends the run. Only the
 * presence of a name is tested, not values, metadata or behaviour.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.Win32;
using NUnit.Framework;
using SiControls;
using SiControls.CustomControls;

namespace Evvovik.PortalClient.SiControls_CompatibilityTests
{
    public partial class SiControls_CompatibilityTests
    {
        /// <summary>
        /// Dieser Test überprüft, ob alle erwarteten Dependency Properties
        /// in der SiCDataGridCellsPresenter-Klasse noch vorhanden sind.
        /// </summary>
        [Test()]
        public void SiControls_CustomControls_SiCDataGridCellsPresenter_CheckPublicProperties()
        {
           // typeof is resolved at compile time, so if the class is renamed or moved out of
           // SiControls.CustomControls, the test project stops building instead of failing at run
           // time.
           Type type = typeof(SiCDataGridCellsPresenter);
           // The list is built once and reused by every lookup below. Whatever
           // getDependencyProperties includes or leaves out decides which names can be found, so a
           // change in that helper changes the outcome of every assertion in this method at once.
           List<FieldInfo> typeDependencyProperties = getDependencyProperties(type);

           // FieldInfo.Name is the C# field identifier, so the match is against names like
           // ColumnGapWidthProperty, not whatever string a property is registered under. Renaming
           // the field fails this check even if the registration stays the same. string.Equals
           // with one argument compares ordinally and case-sensitively, so a field called
           // columnGapWidthProperty would not match.
           var dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("ColumnGapWidthProperty"));
           // FirstOrDefault yields null when no field matches, and that null is what this
           // assertion catches. For example, if the list held only WidthProperty and
           // HeightProperty, the lookup above would return null and the test would fail here with
           // "ColumnGapWidthProperty was not found", checking no further names.
           Assert.That(dp, Is.Not.Null, "ColumnGapWidthProperty was not found");

           // dp is reassigned for every name because the previous result is no longer needed once
           // its assertion has passed. When several fields share a name, FirstOrDefault returns
           // the first and the check passes.
           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("ItemsSourceProperty"));
           Assert.That(dp, Is.Not.Null, "ItemsSourceProperty was not found");

           // Assert.That throws on failure, so a missing name stops the method here and the
           // remaining names go unchecked in that run. Restoring one missing property can
           // therefore reveal the next missing one only on the following run.
           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("HasItemsProperty"));
           Assert.That(dp, Is.Not.Null, "HasItemsProperty was not found");

           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("DisplayMemberPathProperty"));
           Assert.That(dp, Is.Not.Null, "DisplayMemberPathProperty was not found");

           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("ItemTemplateProperty"));
           Assert.That(dp, Is.Not.Null, "ItemTemplateProperty was not found");

           // The item-related names from ItemsSourceProperty down to
           // IsTextSearchCaseSensitiveProperty form the first block. Their order only decides
           // which missing name is reported first, not whether the test passes.
           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("ItemTemplateSelectorProperty"));
           Assert.That(dp, Is.Not.Null, "ItemTemplateSelectorProperty was not found");

           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("ItemStringFormatProperty"));
           Assert.That(dp, Is.Not.Null, "ItemStringFormatProperty was not found");

           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("ItemBindingGroupProperty"));
           Assert.That(dp, Is.Not.Null, "ItemBindingGroupProperty was not found");

           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("ItemContainerStyleProperty"));
           Assert.That(dp, Is.Not.Null, "ItemContainerStyleProperty was not found");

           // To add an expected name, copy a lookup-and-assert pair and change both the string in
           // the lambda and the message text. The message is a separate literal, so leaving it
           // unchanged would report the wrong name on failure.
           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("ItemContainerStyleSelectorProperty"));
           Assert.That(dp, Is.Not.Null, "ItemContainerStyleSelectorProperty was not found");

           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("ItemsPanelProperty"));
           Assert.That(dp, Is.Not.Null, "ItemsPanelProperty was not found");

           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("IsGroupingProperty"));
           Assert.That(dp, Is.Not.Null, "IsGroupingProperty was not found");

           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("GroupStyleSelectorProperty"));
           Assert.That(dp, Is.Not.Null, "GroupStyleSelectorProperty was not found");

           // Each lookup scans the whole list from the start, so the total work grows with the
           // number of expected names times the number of fields returned. For a list of this size
           // that cost is small.
           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("AlternationCountProperty"));
           Assert.That(dp, Is.Not.Null, "AlternationCountProperty was not found");

           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("AlternationIndexProperty"));
           Assert.That(dp, Is.Not.Null, "AlternationIndexProperty was not found");

           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("IsTextSearchEnabledProperty"));
           Assert.That(dp, Is.Not.Null, "IsTextSearchEnabledProperty was not found");

           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("IsTextSearchCaseSensitiveProperty"));
           Assert.That(dp, Is.Not.Null, "IsTextSearchCaseSensitiveProperty was not found");

           // From here the names cover border, brush and font settings. A property whose default
           // value or behaviour changes still passes, because only the existence of a field with
           // the exact name is asserted.
           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("BorderBrushProperty"));
           Assert.That(dp, Is.Not.Null, "BorderBrushProperty was not found");

           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("BorderThicknessProperty"));
           Assert.That(dp, Is.Not.Null, "BorderThicknessProperty was not found");

           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("BackgroundProperty"));
           Assert.That(dp, Is.Not.Null, "BackgroundProperty was not found");

           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("ForegroundProperty"));
           Assert.That(dp, Is.Not.Null, "ForegroundProperty was not found");

           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("FontFamilyProperty"));
           Assert.That(dp, Is.Not.Null, "FontFamilyProperty was not found");

           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("FontSizeProperty"));
           Assert.That(dp, Is.Not.Null, "FontSizeProperty was not found");

           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("FontStretchProperty"));
           Assert.That(dp, Is.Not.Null, "FontStretchProperty was not found");

           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("FontStyleProperty"));
           Assert.That(dp, Is.Not.Null, "FontStyleProperty was not found");

           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("FontWeightProperty"));
           Assert.That(dp, Is.Not.Null, "FontWeightProperty was not found");

           // Content alignment, tab navigation and padding names follow. Like every check here,
           // they pass whether the field comes from this class or elsewhere, as long as
           // getDependencyProperties lists it under that name.
           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("HorizontalContentAlignmentProperty"));
           Assert.That(dp, Is.Not.Null, "HorizontalContentAlignmentProperty was not found");

           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("VerticalContentAlignmentProperty"));
           Assert.That(dp, Is.Not.Null, "VerticalContentAlignmentProperty was not found");

           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("TabIndexProperty"));
           Assert.That(dp, Is.Not.Null, "TabIndexProperty was not found");

           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("IsTabStopProperty"));
           Assert.That(dp, Is.Not.Null, "IsTabStopProperty was not found");

           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("PaddingProperty"));
           Assert.That(dp, Is.Not.Null, "PaddingProperty was not found");

           // Template and style names are checked the same way. A failure here means the field
           // name is absent from the reflected list, not that a template or style fails to apply.
           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("TemplateProperty"));
           Assert.That(dp, Is.Not.Null, "TemplateProperty was not found");

           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("StyleProperty"));
           Assert.That(dp, Is.Not.Null, "StyleProperty was not found");

           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("OverridesDefaultStyleProperty"));
           Assert.That(dp, Is.Not.Null, "OverridesDefaultStyleProperty was not found");

           // Layout rounding, data context, binding group, language, name, tag and input scope
           // names come next. The lookup compares names only and does not look at a field's type
           // or the accessors of any wrapping property.
           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("UseLayoutRoundingProperty"));
           Assert.That(dp, Is.Not.Null, "UseLayoutRoundingProperty was not found");

           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("DataContextProperty"));
           Assert.That(dp, Is.Not.Null, "DataContextProperty was not found");

           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("BindingGroupProperty"));
           Assert.That(dp, Is.Not.Null, "BindingGroupProperty was not found");

           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("LanguageProperty"));
           Assert.That(dp, Is.Not.Null, "LanguageProperty was not found");

           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("NameProperty"));
           Assert.That(dp, Is.Not.Null, "NameProperty was not found");

           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("TagProperty"));
           Assert.That(dp, Is.Not.Null, "TagProperty was not found");

           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("InputScopeProperty"));
           Assert.That(dp, Is.Not.Null, "InputScopeProperty was not found");

           // ActualWidthProperty and ActualHeightProperty are matched exactly like the settable
           // size names below them. No distinction between kinds of property is made at this step.
           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("ActualWidthProperty"));
           Assert.That(dp, Is.Not.Null, "ActualWidthProperty was not found");

           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("ActualHeightProperty"));
           Assert.That(dp, Is.Not.Null, "ActualHeightProperty was not found");

           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("LayoutTransformProperty"));
           Assert.That(dp, Is.Not.Null, "LayoutTransformProperty was not found");

           // The size and limit names for width and height are checked one by one. A field called
           // WidthProperty does not satisfy a check for MinWidthProperty, because Equals requires
           // the whole string to match.
           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("WidthProperty"));
           Assert.That(dp, Is.Not.Null, "WidthProperty was not found");

           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("MinWidthProperty"));
           Assert.That(dp, Is.Not.Null, "MinWidthProperty was not found");

           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("MaxWidthProperty"));
           Assert.That(dp, Is.Not.Null, "MaxWidthProperty was not found");

           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("HeightProperty"));
           Assert.That(dp, Is.Not.Null, "HeightProperty was not found");

           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("MinHeightProperty"));
           Assert.That(dp, Is.Not.Null, "MinHeightProperty was not found");

           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("MaxHeightProperty"));
           Assert.That(dp, Is.Not.Null, "MaxHeightProperty was not found");

           // Flow direction, margin, alignment, focus visual style, cursor, tooltip and context
           // menu names continue the sequence. Each keeps the same pattern of a null check with a
           // message naming the field.
           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("FlowDirectionProperty"));
           Assert.That(dp, Is.Not.Null, "FlowDirectionProperty was not found");

           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("MarginProperty"));
           Assert.That(dp, Is.Not.Null, "MarginProperty was not found");

           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("HorizontalAlignmentProperty"));
           Assert.That(dp, Is.Not.Null, "HorizontalAlignmentProperty was not found");

           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("VerticalAlignmentProperty"));
           Assert.That(dp, Is.Not.Null, "VerticalAlignmentProperty was not found");

           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("FocusVisualStyleProperty"));
           Assert.That(dp, Is.Not.Null, "FocusVisualStyleProperty was not found");

           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("CursorProperty"));
           Assert.That(dp, Is.Not.Null, "CursorProperty was not found");

           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("ForceCursorProperty"));
           Assert.That(dp, Is.Not.Null, "ForceCursorProperty was not found");

           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("ToolTipProperty"));
           Assert.That(dp, Is.Not.Null, "ToolTipProperty was not found");

           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("ContextMenuProperty"));
           Assert.That(dp, Is.Not.Null, "ContextMenuProperty was not found");

           // The mouse, stylus, keyboard-focus and touch state names form the next block. Similar
           // names such as IsMouseOverProperty and IsMouseDirectlyOverProperty are distinct
           // strings, and each needs its own exact match.
           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("IsMouseDirectlyOverProperty"));
           Assert.That(dp, Is.Not.Null, "IsMouseDirectlyOverProperty was not found");

           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("IsMouseOverProperty"));
           Assert.That(dp, Is.Not.Null, "IsMouseOverProperty was not found");

           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("IsStylusOverProperty"));
           Assert.That(dp, Is.Not.Null, "IsStylusOverProperty was not found");

           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("IsKeyboardFocusWithinProperty"));
           Assert.That(dp, Is.Not.Null, "IsKeyboardFocusWithinProperty was not found");

           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("IsMouseCapturedProperty"));
           Assert.That(dp, Is.Not.Null, "IsMouseCapturedProperty was not found");

           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("IsMouseCaptureWithinProperty"));
           Assert.That(dp, Is.Not.Null, "IsMouseCaptureWithinProperty was not found");

           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("IsStylusDirectlyOverProperty"));
           Assert.That(dp, Is.Not.Null, "IsStylusDirectlyOverProperty was not found");

           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("IsStylusCapturedProperty"));
           Assert.That(dp, Is.Not.Null, "IsStylusCapturedProperty was not found");

           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("IsStylusCaptureWithinProperty"));
           Assert.That(dp, Is.Not.Null, "IsStylusCaptureWithinProperty was not found");

           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("IsKeyboardFocusedProperty"));
           Assert.That(dp, Is.Not.Null, "IsKeyboardFocusedProperty was not found");

           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesDirectlyOverProperty"));
           Assert.That(dp, Is.Not.Null, "AreAnyTouchesDirectlyOverProperty was not found");

           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesOverProperty"));
           Assert.That(dp, Is.Not.Null, "AreAnyTouchesOverProperty was not found");

           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesCapturedProperty"));
           Assert.That(dp, Is.Not.Null, "AreAnyTouchesCapturedProperty was not found");

           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesCapturedWithinProperty"));
           Assert.That(dp, Is.Not.Null, "AreAnyTouchesCapturedWithinProperty was not found");

           // The drag-and-drop and render transform names are checked with the same exact,
           // case-sensitive comparison.
           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("AllowDropProperty"));
           Assert.That(dp, Is.Not.Null, "AllowDropProperty was not found");

           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("RenderTransformProperty"));
           Assert.That(dp, Is.Not.Null, "RenderTransformProperty was not found");

           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("RenderTransformOriginProperty"));
           Assert.That(dp, Is.Not.Null, "RenderTransformOriginProperty was not found");

           // The opacity, effect and cache mode names follow. The test only confirms that such a
           // field is listed, and never reads its value.
           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("OpacityProperty"));
           Assert.That(dp, Is.Not.Null, "OpacityProperty was not found");

           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("OpacityMaskProperty"));
           Assert.That(dp, Is.Not.Null, "OpacityMaskProperty was not found");

           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("BitmapEffectProperty"));
           Assert.That(dp, Is.Not.Null, "BitmapEffectProperty was not found");

           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("EffectProperty"));
           Assert.That(dp, Is.Not.Null, "EffectProperty was not found");

           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("BitmapEffectInputProperty"));
           Assert.That(dp, Is.Not.Null, "BitmapEffectInputProperty was not found");

           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("CacheModeProperty"));
           Assert.That(dp, Is.Not.Null, "CacheModeProperty was not found");

           // Uid, visibility and clipping names come next. A missing one stops the run here, so
           // none of the names after it are checked until it is found.
           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("UidProperty"));
           Assert.That(dp, Is.Not.Null, "UidProperty was not found");

           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("VisibilityProperty"));
           Assert.That(dp, Is.Not.Null, "VisibilityProperty was not found");

           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("ClipToBoundsProperty"));
           Assert.That(dp, Is.Not.Null, "ClipToBoundsProperty was not found");

           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("ClipProperty"));
           Assert.That(dp, Is.Not.Null, "ClipProperty was not found");

           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("SnapsToDevicePixelsProperty"));
           Assert.That(dp, Is.Not.Null, "SnapsToDevicePixelsProperty was not found");

           // The focus, enabled, hit-test, visible and focusable state names are near the end of
           // the list. Removing any of them from the reflected list fails the test with its own
           // message.
           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("IsFocusedProperty"));
           Assert.That(dp, Is.Not.Null, "IsFocusedProperty was not found");

           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("IsEnabledProperty"));
           Assert.That(dp, Is.Not.Null, "IsEnabledProperty was not found");

           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("IsHitTestVisibleProperty"));
           Assert.That(dp, Is.Not.Null, "IsHitTestVisibleProperty was not found");

           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("IsVisibleProperty"));
           Assert.That(dp, Is.Not.Null, "IsVisibleProperty was not found");

           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("FocusableProperty"));
           Assert.That(dp, Is.Not.Null, "FocusableProperty was not found");

           // This is the last lookup. Adding more names below keeps the same one-list,
           // first-failure-stops behaviour.
           dp = typeDependencyProperties.FirstOrDefault(p => p.Name.Equals("IsManipulationEnabledProperty"));
           // When this assertion passes, the method returns normally, and NUnit records the test
           // as passed because no assertion threw along the way.
           Assert.That(dp, Is.Not.Null, "IsManipulationEnabledProperty was not found");
        }
    }
}
