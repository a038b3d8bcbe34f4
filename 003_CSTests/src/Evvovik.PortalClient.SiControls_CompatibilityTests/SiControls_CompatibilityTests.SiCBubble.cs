/*
 * Checks by reflection that the SiCBubble control still has a fixed set of named fields, as
 * gathered by this class's getDependencyProperties helper. The test reads the control's Type and
 * passes it to the helper once. It then searches the returned list by exact field name, once for
 * each expected name. Each lookup is followed by an NUnit null assertion. The list is the only
 * shared state, and the first name that is missing ends the test with that name's message.
 */
using System;
using NUnit.Framework;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows;

namespace Evvovik.PortalClient.SiControls_CompatibilityTests
{
    public partial class SiControls_CompatibilityTests
    {
        /// <summary>
        /// NUnit finds and runs this method because of the Test attribute, so it needs no
        /// parameters and returns nothing. It passes only when every name listed below is present
        /// in the helper's result. Adding a name to the list makes the check stricter. Removing one
        /// hides a break in compatibility for that field.
        /// </summary>
        [Test]
        public void SiControls_CustomControls_SiCBubble_CheckPublicProperties()
        {
            // typeof is resolved at compile time, so renaming, moving or deleting SiCBubble breaks
            // the build before any assertion runs. An instance of the control is never created, so
            // nothing here depends on a UI thread or a constructor.
            Type myType = typeof(SiControls.CustomControls.SiCBubble);

            // The helper's result is the only data every lookup below reads. If it returned null,
            // the first FirstOrDefault would throw ArgumentNullException instead of failing with a
            // readable message. If it returned an empty list, the test would fail on
            // ConnectorModeProperty, the first name checked.
            List<FieldInfo> fields = getDependencyProperties(myType);


            // The match uses string.Equals, an ordinal and case-sensitive comparison, so
            // "connectorModeProperty" would not match. If the list held two fields with the same
            // name, FirstOrDefault would take the first, which is enough for a presence check.
            // When no field matches, myProp1 is null.
            FieldInfo myProp1 = fields.FirstOrDefault(p => p.Name.Equals("ConnectorModeProperty"));
            // Assert.IsNotNull throws on failure, which stops the method at the first missing
            // name. If, say, both ConnectorPointProperty and ContentProperty were gone, only
            // ConnectorPointProperty would be reported until it was restored. The message text
            // carries the field name so the failure can be read without a debugger.
            Assert.IsNotNull(myProp1, "ConnectorModeProperty was not found");

            // Each lookup gets its own variable, but nothing reads these variables after the
            // assertion. Their names (myProp1 to myPropBX) only keep the lines apart, and any of
            // them could be reused or renamed without changing the result.
            FieldInfo myProp2 = fields.FirstOrDefault(p => p.Name.Equals("OpaqueBackgroundBrushProperty"));
            Assert.IsNotNull(myProp2, "OpaqueBackgroundBrushProperty was not found");

            FieldInfo myProp3 = fields.FirstOrDefault(p => p.Name.Equals("ConnectorPointProperty"));
            Assert.IsNotNull(myProp3, "ConnectorPointProperty was not found");

            FieldInfo myProp4 = fields.FirstOrDefault(p => p.Name.Equals("ConnectorDirectionProperty"));
            Assert.IsNotNull(myProp4, "ConnectorDirectionProperty was not found");

            // ContentProperty, HasContentProperty, ContentTemplateProperty,
            // ContentTemplateSelectorProperty and ContentStringFormatProperty are checked as a
            // group. They are searched in the same list as the names above, so the test does not
            // tell which type in the hierarchy declares a field, only that the helper returned it.
            FieldInfo myProp5 = fields.FirstOrDefault(p => p.Name.Equals("ContentProperty"));
            Assert.IsNotNull(myProp5, "ContentProperty was not found");

            FieldInfo myProp6 = fields.FirstOrDefault(p => p.Name.Equals("HasContentProperty"));
            Assert.IsNotNull(myProp6, "HasContentProperty was not found");

            FieldInfo myProp7 = fields.FirstOrDefault(p => p.Name.Equals("ContentTemplateProperty"));
            Assert.IsNotNull(myProp7, "ContentTemplateProperty was not found");

            FieldInfo myProp8 = fields.FirstOrDefault(p => p.Name.Equals("ContentTemplateSelectorProperty"));
            Assert.IsNotNull(myProp8, "ContentTemplateSelectorProperty was not found");

            FieldInfo myProp9 = fields.FirstOrDefault(p => p.Name.Equals("ContentStringFormatProperty"));
            Assert.IsNotNull(myProp9, "ContentStringFormatProperty was not found");

            // Border, background and foreground names are checked next. Every lookup is
            // independent of the others, so the blocks can be reordered freely. Reordering only
            // changes which missing name is reported first.
            FieldInfo myPropA = fields.FirstOrDefault(p => p.Name.Equals("BorderBrushProperty"));
            Assert.IsNotNull(myPropA, "BorderBrushProperty was not found");

            FieldInfo myPropB = fields.FirstOrDefault(p => p.Name.Equals("BorderThicknessProperty"));
            Assert.IsNotNull(myPropB, "BorderThicknessProperty was not found");

            FieldInfo myPropC = fields.FirstOrDefault(p => p.Name.Equals("BackgroundProperty"));
            Assert.IsNotNull(myPropC, "BackgroundProperty was not found");

            FieldInfo myPropD = fields.FirstOrDefault(p => p.Name.Equals("ForegroundProperty"));
            Assert.IsNotNull(myPropD, "ForegroundProperty was not found");

            // The five font-related names are checked one by one. A field renamed with different
            // casing, such as "FontsizeProperty", fails here because of the ordinal comparison.
            FieldInfo myPropE = fields.FirstOrDefault(p => p.Name.Equals("FontFamilyProperty"));
            Assert.IsNotNull(myPropE, "FontFamilyProperty was not found");

            FieldInfo myPropF = fields.FirstOrDefault(p => p.Name.Equals("FontSizeProperty"));
            Assert.IsNotNull(myPropF, "FontSizeProperty was not found");

            FieldInfo myPropG = fields.FirstOrDefault(p => p.Name.Equals("FontStretchProperty"));
            Assert.IsNotNull(myPropG, "FontStretchProperty was not found");

            FieldInfo myPropH = fields.FirstOrDefault(p => p.Name.Equals("FontStyleProperty"));
            Assert.IsNotNull(myPropH, "FontStyleProperty was not found");

            FieldInfo myPropI = fields.FirstOrDefault(p => p.Name.Equals("FontWeightProperty"));
            Assert.IsNotNull(myPropI, "FontWeightProperty was not found");

            // The content alignment, tab and padding names continue the same pattern. Each pair of
            // lines costs one pass over the list, so the whole test is a linear search repeated
            // once per expected name. For a list of a few hundred fields that is still small.
            FieldInfo myPropJ = fields.FirstOrDefault(p => p.Name.Equals("HorizontalContentAlignmentProperty"));
            Assert.IsNotNull(myPropJ, "HorizontalContentAlignmentProperty was not found");

            FieldInfo myPropK = fields.FirstOrDefault(p => p.Name.Equals("VerticalContentAlignmentProperty"));
            Assert.IsNotNull(myPropK, "VerticalContentAlignmentProperty was not found");

            FieldInfo myPropL = fields.FirstOrDefault(p => p.Name.Equals("TabIndexProperty"));
            Assert.IsNotNull(myPropL, "TabIndexProperty was not found");

            FieldInfo myPropM = fields.FirstOrDefault(p => p.Name.Equals("IsTabStopProperty"));
            Assert.IsNotNull(myPropM, "IsTabStopProperty was not found");

            FieldInfo myPropN = fields.FirstOrDefault(p => p.Name.Equals("PaddingProperty"));
            Assert.IsNotNull(myPropN, "PaddingProperty was not found");
            
            // TemplateProperty, StyleProperty and OverridesDefaultStyleProperty are looked up
            // here. The blank lines around these blocks carry no meaning for the test.
            FieldInfo myPropO = fields.FirstOrDefault(p => p.Name.Equals("TemplateProperty"));
            Assert.IsNotNull(myPropO, "TemplateProperty was not found");

            FieldInfo myPropP = fields.FirstOrDefault(p => p.Name.Equals("StyleProperty"));
            Assert.IsNotNull(myPropP, "StyleProperty was not found");

            FieldInfo myPropQ = fields.FirstOrDefault(p => p.Name.Equals("OverridesDefaultStyleProperty"));
            Assert.IsNotNull(myPropQ, "OverridesDefaultStyleProperty was not found");



            // UseLayoutRoundingProperty is checked on its own, in the same way as the names above.
            FieldInfo myPropR = fields.FirstOrDefault(p => p.Name.Equals("UseLayoutRoundingProperty"));
            Assert.IsNotNull(myPropR, "UseLayoutRoundingProperty was not found");



            // The blocks from here on have no blank lines between them, but each still pairs one
            // lookup with one assertion. A new expected name should follow this same two-line
            // pair, with a message that repeats the name exactly.
            FieldInfo myPropS = fields.FirstOrDefault(p => p.Name.Equals("DataContextProperty"));
            Assert.IsNotNull(myPropS, "DataContextProperty was not found");
            FieldInfo myPropT = fields.FirstOrDefault(p => p.Name.Equals("BindingGroupProperty"));
            Assert.IsNotNull(myPropT, "BindingGroupProperty was not found");
            FieldInfo myPropU = fields.FirstOrDefault(p => p.Name.Equals("LanguageProperty"));
            Assert.IsNotNull(myPropU, "LanguageProperty was not found");
            FieldInfo myPropV = fields.FirstOrDefault(p => p.Name.Equals("NameProperty"));
            Assert.IsNotNull(myPropV, "NameProperty was not found");
            FieldInfo myPropW = fields.FirstOrDefault(p => p.Name.Equals("TagProperty"));
            Assert.IsNotNull(myPropW, "TagProperty was not found");

            // InputScopeProperty is checked alone. Its message, like every other, matches the
            // string in the lambda, so a failure report names the field that was searched for.
            FieldInfo myPropX = fields.FirstOrDefault(p => p.Name.Equals("InputScopeProperty"));
            Assert.IsNotNull(myPropX, "InputScopeProperty was not found");
            
            // The size and transform names start here: ActualWidth, ActualHeight, LayoutTransform
            // and the Width, Height, Min and Max variants. The test checks only that these fields
            // exist, not their types, values or whether they can be written.
            FieldInfo myPropY = fields.FirstOrDefault(p => p.Name.Equals("ActualWidthProperty"));
            Assert.IsNotNull(myPropY, "ActualWidthProperty was not found");
            FieldInfo myPropZ = fields.FirstOrDefault(p => p.Name.Equals("ActualHeightProperty"));
            Assert.IsNotNull(myPropZ, "ActualHeightProperty was not found");
            FieldInfo myPropAA = fields.FirstOrDefault(p => p.Name.Equals("LayoutTransformProperty"));
            Assert.IsNotNull(myPropAA, "LayoutTransformProperty was not found");
            FieldInfo myPropAB = fields.FirstOrDefault(p => p.Name.Equals("WidthProperty"));
            Assert.IsNotNull(myPropAB, "WidthProperty was not found");
            FieldInfo myPropAC = fields.FirstOrDefault(p => p.Name.Equals("MinWidthProperty"));
            Assert.IsNotNull(myPropAC, "MinWidthProperty was not found");
            FieldInfo myPropAD = fields.FirstOrDefault(p => p.Name.Equals("MaxWidthProperty"));
            Assert.IsNotNull(myPropAD, "MaxWidthProperty was not found");
            FieldInfo myPropAE = fields.FirstOrDefault(p => p.Name.Equals("HeightProperty"));
            Assert.IsNotNull(myPropAE, "HeightProperty was not found");
            FieldInfo myPropAF = fields.FirstOrDefault(p => p.Name.Equals("MinHeightProperty"));
            Assert.IsNotNull(myPropAF, "MinHeightProperty was not found");
            FieldInfo myPropAG = fields.FirstOrDefault(p => p.Name.Equals("MaxHeightProperty"));
            Assert.IsNotNull(myPropAG, "MaxHeightProperty was not found");
            // Flow direction, margin and the two alignment names are checked next. A field with
            // the right name but an unexpected declaration still passes, because only
            // FieldInfo.Name is compared.
            FieldInfo myPropAH = fields.FirstOrDefault(p => p.Name.Equals("FlowDirectionProperty"));
            Assert.IsNotNull(myPropAH, "FlowDirectionProperty was not found");
            FieldInfo myPropAI = fields.FirstOrDefault(p => p.Name.Equals("MarginProperty"));
            Assert.IsNotNull(myPropAI, "MarginProperty was not found");
            FieldInfo myPropAJ = fields.FirstOrDefault(p => p.Name.Equals("HorizontalAlignmentProperty"));
            Assert.IsNotNull(myPropAJ, "HorizontalAlignmentProperty was not found");
            FieldInfo myPropAK = fields.FirstOrDefault(p => p.Name.Equals("VerticalAlignmentProperty"));
            Assert.IsNotNull(myPropAK, "VerticalAlignmentProperty was not found");
            // Focus visual, cursor, tooltip and context menu names follow, each with its own null
            // assertion.
            FieldInfo myPropAL = fields.FirstOrDefault(p => p.Name.Equals("FocusVisualStyleProperty"));
            Assert.IsNotNull(myPropAL, "FocusVisualStyleProperty was not found");
            FieldInfo myPropAM = fields.FirstOrDefault(p => p.Name.Equals("CursorProperty"));
            Assert.IsNotNull(myPropAM, "CursorProperty was not found");
            FieldInfo myPropAN = fields.FirstOrDefault(p => p.Name.Equals("ForceCursorProperty"));
            Assert.IsNotNull(myPropAN, "ForceCursorProperty was not found");
            FieldInfo myPropAO = fields.FirstOrDefault(p => p.Name.Equals("ToolTipProperty"));
            Assert.IsNotNull(myPropAO, "ToolTipProperty was not found");
            FieldInfo myPropAP = fields.FirstOrDefault(p => p.Name.Equals("ContextMenuProperty"));
            Assert.IsNotNull(myPropAP, "ContextMenuProperty was not found");
            // The mouse, stylus and keyboard state names are checked in a long run. Because NUnit
            // stops at the first failing assertion, a later missing name in this run stays hidden
            // until every name before it is found.
            FieldInfo myPropAQ = fields.FirstOrDefault(p => p.Name.Equals("IsMouseDirectlyOverProperty"));
            Assert.IsNotNull(myPropAQ, "IsMouseDirectlyOverProperty was not found");
            FieldInfo myPropAR = fields.FirstOrDefault(p => p.Name.Equals("IsMouseOverProperty"));
            Assert.IsNotNull(myPropAR, "IsMouseOverProperty was not found");
            FieldInfo myPropAS = fields.FirstOrDefault(p => p.Name.Equals("IsStylusOverProperty"));
            Assert.IsNotNull(myPropAS, "IsStylusOverProperty was not found");
            FieldInfo myPropAT = fields.FirstOrDefault(p => p.Name.Equals("IsKeyboardFocusWithinProperty"));
            Assert.IsNotNull(myPropAT, "IsKeyboardFocusWithinProperty was not found");
            FieldInfo myPropAU = fields.FirstOrDefault(p => p.Name.Equals("IsMouseCapturedProperty"));
            Assert.IsNotNull(myPropAU, "IsMouseCapturedProperty was not found");
            FieldInfo myPropAV = fields.FirstOrDefault(p => p.Name.Equals("IsMouseCaptureWithinProperty"));
            Assert.IsNotNull(myPropAV, "IsMouseCaptureWithinProperty was not found");
            FieldInfo myPropAW = fields.FirstOrDefault(p => p.Name.Equals("IsStylusDirectlyOverProperty"));
            Assert.IsNotNull(myPropAW, "IsStylusDirectlyOverProperty was not found");
            FieldInfo myPropAX = fields.FirstOrDefault(p => p.Name.Equals("IsStylusCapturedProperty"));
            Assert.IsNotNull(myPropAX, "IsStylusCapturedProperty was not found");
            FieldInfo myPropAY = fields.FirstOrDefault(p => p.Name.Equals("IsStylusCaptureWithinProperty"));
            Assert.IsNotNull(myPropAY, "IsStylusCaptureWithinProperty was not found");
            FieldInfo myPropAZ = fields.FirstOrDefault(p => p.Name.Equals("IsKeyboardFocusedProperty"));
            Assert.IsNotNull(myPropAZ, "IsKeyboardFocusedProperty was not found");
            // The four touch-state names are checked here. Their spelling must match character for
            // character, for example "AreAnyTouchesCapturedWithinProperty".
            FieldInfo myPropBA = fields.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesDirectlyOverProperty"));
            Assert.IsNotNull(myPropBA, "AreAnyTouchesDirectlyOverProperty was not found");
            FieldInfo myPropBB = fields.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesOverProperty"));
            Assert.IsNotNull(myPropBB, "AreAnyTouchesOverProperty was not found");
            FieldInfo myPropBC = fields.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesCapturedProperty"));
            Assert.IsNotNull(myPropBC, "AreAnyTouchesCapturedProperty was not found");
            FieldInfo myPropBD = fields.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesCapturedWithinProperty"));
            Assert.IsNotNull(myPropBD, "AreAnyTouchesCapturedWithinProperty was not found");
            // Drop, render transform, opacity and effect names come next. BitmapEffectProperty and
            // BitmapEffectInputProperty are required in the same way as the rest, so they cannot
            // be dropped from the helper's result without failing this test.
            FieldInfo myPropBE = fields.FirstOrDefault(p => p.Name.Equals("AllowDropProperty"));
            Assert.IsNotNull(myPropBE, "AllowDropProperty was not found");
            FieldInfo myPropBF = fields.FirstOrDefault(p => p.Name.Equals("RenderTransformProperty"));
            Assert.IsNotNull(myPropBF, "RenderTransformProperty was not found");
            FieldInfo myPropBG = fields.FirstOrDefault(p => p.Name.Equals("RenderTransformOriginProperty"));
            Assert.IsNotNull(myPropBG, "RenderTransformOriginProperty was not found");
            FieldInfo myPropBH = fields.FirstOrDefault(p => p.Name.Equals("OpacityProperty"));
            Assert.IsNotNull(myPropBH, "OpacityProperty was not found");
            FieldInfo myPropBI = fields.FirstOrDefault(p => p.Name.Equals("OpacityMaskProperty"));
            Assert.IsNotNull(myPropBI, "OpacityMaskProperty was not found");
            FieldInfo myPropBJ = fields.FirstOrDefault(p => p.Name.Equals("BitmapEffectProperty"));
            Assert.IsNotNull(myPropBJ, "BitmapEffectProperty was not found");
            FieldInfo myPropBK = fields.FirstOrDefault(p => p.Name.Equals("EffectProperty"));
            Assert.IsNotNull(myPropBK, "EffectProperty was not found");
            FieldInfo myPropBL = fields.FirstOrDefault(p => p.Name.Equals("BitmapEffectInputProperty"));
            Assert.IsNotNull(myPropBL, "BitmapEffectInputProperty was not found");
            FieldInfo myPropBM = fields.FirstOrDefault(p => p.Name.Equals("CacheModeProperty"));
            Assert.IsNotNull(myPropBM, "CacheModeProperty was not found");
            // Uid, visibility, clipping and pixel-snapping names are checked in sequence.
            FieldInfo myPropBN = fields.FirstOrDefault(p => p.Name.Equals("UidProperty"));
            Assert.IsNotNull(myPropBN, "UidProperty was not found");
            FieldInfo myPropBO = fields.FirstOrDefault(p => p.Name.Equals("VisibilityProperty"));
            Assert.IsNotNull(myPropBO, "VisibilityProperty was not found");
            FieldInfo myPropBP = fields.FirstOrDefault(p => p.Name.Equals("ClipToBoundsProperty"));
            Assert.IsNotNull(myPropBP, "ClipToBoundsProperty was not found");
            FieldInfo myPropBQ = fields.FirstOrDefault(p => p.Name.Equals("ClipProperty"));
            Assert.IsNotNull(myPropBQ, "ClipProperty was not found");
            FieldInfo myPropBR = fields.FirstOrDefault(p => p.Name.Equals("SnapsToDevicePixelsProperty"));
            Assert.IsNotNull(myPropBR, "SnapsToDevicePixelsProperty was not found");
            // The focus, enabled, hit-test, visibility and focusable state names near the end
            // follow the same lookup-then-assert rule.
            FieldInfo myPropBS = fields.FirstOrDefault(p => p.Name.Equals("IsFocusedProperty"));
            Assert.IsNotNull(myPropBS, "IsFocusedProperty was not found");
            FieldInfo myPropBT = fields.FirstOrDefault(p => p.Name.Equals("IsEnabledProperty"));
            Assert.IsNotNull(myPropBT, "IsEnabledProperty was not found");
            FieldInfo myPropBU = fields.FirstOrDefault(p => p.Name.Equals("IsHitTestVisibleProperty"));
            Assert.IsNotNull(myPropBU, "IsHitTestVisibleProperty was not found");
            FieldInfo myPropBV = fields.FirstOrDefault(p => p.Name.Equals("IsVisibleProperty"));
            Assert.IsNotNull(myPropBV, "IsVisibleProperty was not found");
            FieldInfo myPropBW = fields.FirstOrDefault(p => p.Name.Equals("FocusableProperty"));
            Assert.IsNotNull(myPropBW, "FocusableProperty was not found");
            // IsManipulationEnabledProperty is the last name checked. The test passes only when
            // every assertion above it has held, since no code after this line can fail the
            // method.
            FieldInfo myPropBX = fields.FirstOrDefault(p => p.Name.Equals("IsManipulationEnabledProperty"));
            Assert.IsNotNull(myPropBX, "IsManipulationEnabledProperty was not found");
        }
    }
}
