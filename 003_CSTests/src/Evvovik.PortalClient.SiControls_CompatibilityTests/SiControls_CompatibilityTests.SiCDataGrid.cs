/*
 * Checks by reflection that the SiCDataGrid control still exposes a fixed set of static fields
 * whose names all end in Property. One test method takes the control's Type and asks the class's
 * getDependencyProperties helper once for a list of FieldInfo objects. It then looks up each
 * expected name in that list with an exact, case-sensitive name match, followed by an NUnit
 * assertion that the match is not null and a message that repeats the name. All checks share that
 * one list and run top to bottom, and the first missing name throws and ends the test, so later
 * names go unchecked in that run. Fields the list holds beyond the expected names are never looked
 * at.
 */
using NUnit.Framework;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Evvovik.PortalClient.SiControls_CompatibilityTests
{
    public partial class SiControls_CompatibilityTests
    {

        /// <summary>
        /// NUnit runs this parameterless method as one test case, and because it sits in the
        /// partial SiControls_CompatibilityTests class it can call getDependencyProperties without
        /// qualification. It returns nothing and reports only through assertions: a pass means
        /// every expected name was found, and a failure names the first name that was not. The
        /// method itself creates no grid instance and reads nothing but names from the list it is
        /// given.
        /// </summary>
        [Test]
        public void SiControls_CustomControls_SiCDataGrid_CheckPublicProperties()
        {

            // typeof is resolved at compile time, so renaming SiCDataGrid or moving it out of
            // SiControls.CustomControls breaks the build of this test project instead of producing
            // a failed assertion. The name SiControls is looked up from the enclosing namespace
            // outward, so it can bind to a SiControls namespace under Evvovik.PortalClient as well
            // as a top-level one, and a closer namespace with that name would change what it
            // refers to.
            Type dataGridType = typeof(SiControls.CustomControls.SiCDataGrid);

            // The list is built once and every check below searches it, and each FirstOrDefault
            // walks it from the start, so the total work is the number of expected names times the
            // list length. Matching reads only FieldInfo.Name, so whatever the helper puts in the
            // list is judged purely by name. If the helper returned null, the first FirstOrDefault
            // would throw ArgumentNullException and the test would error before any assertion
            // message appears. An empty list makes the very next assertion fail.
            List<FieldInfo> dependencyProperties = getDependencyProperties(dataGridType);

            // string.Equals(string) is an ordinal, case-sensitive comparison of the whole name.
            // For example, a field named isOneClickEditProperty or IsOneClickEditPropertyKey does
            // not equal "IsOneClickEditProperty", so FirstOrDefault returns null and the next line
            // fails. If the list held the same name twice, FirstOrDefault takes the first and the
            // check still passes.
            FieldInfo isOneClickEditProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsOneClickEditProperty"));
            // The checks are not wrapped in Assert.Multiple, so a failing Assert.That throws at
            // once: a missing IsOneClickEditProperty ends the test here, and none of the later
            // names are searched in that run. The message repeats the searched string, so keep the
            // two in step when editing a pair, or the failure text will point at the wrong field.
            Assert.That(isOneClickEditProperty, Is.Not.Null, "IsOneClickEditProperty was not found");

            // Each expected name gets its own FieldInfo local, and C# rejects two locals with the
            // same name in one method body, so a copied pair needs a new variable name or the
            // project will not build. The local is read only by the assertion that follows, so for
            // GroupStyleWrapperProperty, as for every name here, only its presence under that
            // exact name is checked, not its field type, value or registration.
            FieldInfo groupStyleWrapperProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("GroupStyleWrapperProperty"));
            Assert.That(groupStyleWrapperProperty, Is.Not.Null, "GroupStyleWrapperProperty was not found");

            FieldInfo preventDoubleClickOnLastColumnProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("PreventDoubleClickOnLastColumnProperty"));
            Assert.That(preventDoubleClickOnLastColumnProperty, Is.Not.Null, "PreventDoubleClickOnLastColumnProperty was not found");

            // The order of the pairs decides which missing name is reported. If both
            // ColumnNameProperty and ColumnInfoProperty were absent, only "ColumnNameProperty was
            // not found" would appear, and the ColumnInfoProperty gap would surface only after the
            // first is restored. Reordering the pairs changes that report but not whether the test
            // passes.
            FieldInfo columnNameProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ColumnNameProperty"));
            Assert.That(columnNameProperty, Is.Not.Null, "ColumnNameProperty was not found");

            FieldInfo saveGridColumnSettingsProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("SaveGridColumnSettingsProperty"));
            Assert.That(saveGridColumnSettingsProperty, Is.Not.Null, "SaveGridColumnSettingsProperty was not found");

            FieldInfo columnInfoProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ColumnInfoProperty"));
            Assert.That(columnInfoProperty, Is.Not.Null, "ColumnInfoProperty was not found");

            // Only removals and renames are detected. Adding a field to the grid never fails this
            // test, because nothing compares the list's size or full contents with the expected
            // names, while removing or renaming ConfigHelperProperty, or any other listed field,
            // fails at that name's assertion. To accept a deliberate removal, delete both lines of
            // its pair; keeping the search without its assertion would let the gap pass silently.
            FieldInfo configHelperProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ConfigHelperProperty"));
            Assert.That(configHelperProperty, Is.Not.Null, "ConfigHelperProperty was not found");

            FieldInfo canCommitEditProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("CanCommitEditProperty"));
            Assert.That(canCommitEditProperty, Is.Not.Null, "CanCommitEditProperty was not found");

            // Exact matching keeps related names apart. "ActivateRowEditModeProperty" and
            // "CommitOnActivateRowEditEndProperty" both contain the text ActivateRowEdit, yet a
            // list holding only the second still fails this lookup, because Equals compares whole
            // strings and not contained text.
            FieldInfo activateRowEditModeProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ActivateRowEditModeProperty"));
            Assert.That(activateRowEditModeProperty, Is.Not.Null, "ActivateRowEditModeProperty was not found");

            FieldInfo commitOnActivateRowEditEndProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("CommitOnActivateRowEditEndProperty"));
            Assert.That(commitOnActivateRowEditEndProperty, Is.Not.Null, "CommitOnActivateRowEditEndProperty was not found");

            FieldInfo isSelectionVisibleProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsSelectionVisibleProperty"));
            Assert.That(isSelectionVisibleProperty, Is.Not.Null, "IsSelectionVisibleProperty was not found");

            // Every expected string carries the Property suffix, so the search is for the static
            // field's name. Searching for "ResetSelectedItemOnLoaded" alone would return null even
            // with ResetSelectedItemOnLoadedProperty in the list, because the two strings are not
            // equal.
            FieldInfo resetSelectedItemOnLoadedProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ResetSelectedItemOnLoadedProperty"));
            Assert.That(resetSelectedItemOnLoadedProperty, Is.Not.Null, "ResetSelectedItemOnLoadedProperty was not found");

            FieldInfo canUserResizeColumnsProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("CanUserResizeColumnsProperty"));
            Assert.That(canUserResizeColumnsProperty, Is.Not.Null, "CanUserResizeColumnsProperty was not found");

            // ColumnWidthProperty, MinColumnWidthProperty and MaxColumnWidthProperty are three
            // separate lookups, and each needs its own field. A list holding only the Min and Max
            // fields still fails here, even though both of their names end with the text
            // ColumnWidthProperty, because Equals accepts only the whole string.
            FieldInfo columnWidthProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ColumnWidthProperty"));
            Assert.That(columnWidthProperty, Is.Not.Null, "ColumnWidthProperty was not found");

            FieldInfo minColumnWidthProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("MinColumnWidthProperty"));
            Assert.That(minColumnWidthProperty, Is.Not.Null, "MinColumnWidthProperty was not found");

            FieldInfo maxColumnWidthProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("MaxColumnWidthProperty"));
            Assert.That(maxColumnWidthProperty, Is.Not.Null, "MaxColumnWidthProperty was not found");

            FieldInfo gridLinesVisibilityProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("GridLinesVisibilityProperty"));
            Assert.That(gridLinesVisibilityProperty, Is.Not.Null, "GridLinesVisibilityProperty was not found");

            FieldInfo horizontalGridLinesBrushProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("HorizontalGridLinesBrushProperty"));
            Assert.That(horizontalGridLinesBrushProperty, Is.Not.Null, "HorizontalGridLinesBrushProperty was not found");

            FieldInfo verticalGridLinesBrushProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("VerticalGridLinesBrushProperty"));
            Assert.That(verticalGridLinesBrushProperty, Is.Not.Null, "VerticalGridLinesBrushProperty was not found");

            // Most names from here through RowHeaderTemplateSelectorProperty begin with Row.
            // RowStyleProperty and RowStyleSelectorProperty are distinct strings: if only
            // RowStyleSelectorProperty were present, this lookup would return null and the test
            // would stop with "RowStyleProperty was not found" before RowStyleSelectorProperty is
            // ever searched.
            FieldInfo rowStyleProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("RowStyleProperty"));
            Assert.That(rowStyleProperty, Is.Not.Null, "RowStyleProperty was not found");

            FieldInfo rowValidationErrorTemplateProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("RowValidationErrorTemplateProperty"));
            Assert.That(rowValidationErrorTemplateProperty, Is.Not.Null, "RowValidationErrorTemplateProperty was not found");

            FieldInfo rowStyleSelectorProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("RowStyleSelectorProperty"));
            Assert.That(rowStyleSelectorProperty, Is.Not.Null, "RowStyleSelectorProperty was not found");

            FieldInfo rowBackgroundProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("RowBackgroundProperty"));
            Assert.That(rowBackgroundProperty, Is.Not.Null, "RowBackgroundProperty was not found");

            FieldInfo alternatingRowBackgroundProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("AlternatingRowBackgroundProperty"));
            Assert.That(alternatingRowBackgroundProperty, Is.Not.Null, "AlternatingRowBackgroundProperty was not found");

            FieldInfo rowHeightProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("RowHeightProperty"));
            Assert.That(rowHeightProperty, Is.Not.Null, "RowHeightProperty was not found");

            FieldInfo minRowHeightProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("MinRowHeightProperty"));
            Assert.That(minRowHeightProperty, Is.Not.Null, "MinRowHeightProperty was not found");

            // RowHeaderWidthProperty and RowHeaderActualWidthProperty differ by a word in the
            // middle, and each must be present under its own exact name. A field spelled
            // RowHeaderwidthProperty, with a lower-case w, would not match, because the comparison
            // is ordinal and case-sensitive.
            FieldInfo rowHeaderWidthProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("RowHeaderWidthProperty"));
            Assert.That(rowHeaderWidthProperty, Is.Not.Null, "RowHeaderWidthProperty was not found");

            FieldInfo rowHeaderActualWidthProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("RowHeaderActualWidthProperty"));
            Assert.That(rowHeaderActualWidthProperty, Is.Not.Null, "RowHeaderActualWidthProperty was not found");

            FieldInfo columnHeaderHeightProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ColumnHeaderHeightProperty"));
            Assert.That(columnHeaderHeightProperty, Is.Not.Null, "ColumnHeaderHeightProperty was not found");

            FieldInfo headersVisibilityProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("HeadersVisibilityProperty"));
            Assert.That(headersVisibilityProperty, Is.Not.Null, "HeadersVisibilityProperty was not found");

            // CellStyleProperty, ColumnHeaderStyleProperty and RowHeaderStyleProperty, like the
            // bare StyleProperty checked much further down, are each their own lookup. Finding any
            // one of them says nothing about the others.
            FieldInfo cellStyleProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("CellStyleProperty"));
            Assert.That(cellStyleProperty, Is.Not.Null, "CellStyleProperty was not found");

            FieldInfo columnHeaderStyleProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ColumnHeaderStyleProperty"));
            Assert.That(columnHeaderStyleProperty, Is.Not.Null, "ColumnHeaderStyleProperty was not found");

            FieldInfo rowHeaderStyleProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("RowHeaderStyleProperty"));
            Assert.That(rowHeaderStyleProperty, Is.Not.Null, "RowHeaderStyleProperty was not found");

            FieldInfo rowHeaderTemplateProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("RowHeaderTemplateProperty"));
            Assert.That(rowHeaderTemplateProperty, Is.Not.Null, "RowHeaderTemplateProperty was not found");

            FieldInfo rowHeaderTemplateSelectorProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("RowHeaderTemplateSelectorProperty"));
            Assert.That(rowHeaderTemplateSelectorProperty, Is.Not.Null, "RowHeaderTemplateSelectorProperty was not found");

            FieldInfo horizontalScrollBarVisibilityProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("HorizontalScrollBarVisibilityProperty"));
            Assert.That(horizontalScrollBarVisibilityProperty, Is.Not.Null, "HorizontalScrollBarVisibilityProperty was not found");

            FieldInfo verticalScrollBarVisibilityProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("VerticalScrollBarVisibilityProperty"));
            Assert.That(verticalScrollBarVisibilityProperty, Is.Not.Null, "VerticalScrollBarVisibilityProperty was not found");

            // A failure reported at any point, such as here at IsReadOnlyProperty or at the
            // CurrentItem, CurrentColumn and CurrentCell names that follow, means that every name
            // above it was found in that run. Since each earlier assertion would have thrown
            // first, the report also pins down how far the list got.
            FieldInfo isReadOnlyProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsReadOnlyProperty"));
            Assert.That(isReadOnlyProperty, Is.Not.Null, "IsReadOnlyProperty was not found");

            FieldInfo currentItemProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("CurrentItemProperty"));
            Assert.That(currentItemProperty, Is.Not.Null, "CurrentItemProperty was not found");

            FieldInfo currentColumnProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("CurrentColumnProperty"));
            Assert.That(currentColumnProperty, Is.Not.Null, "CurrentColumnProperty was not found");

            FieldInfo currentCellProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("CurrentCellProperty"));
            Assert.That(currentCellProperty, Is.Not.Null, "CurrentCellProperty was not found");

            FieldInfo canUserAddRowsProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("CanUserAddRowsProperty"));
            Assert.That(canUserAddRowsProperty, Is.Not.Null, "CanUserAddRowsProperty was not found");

            FieldInfo canUserDeleteRowsProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("CanUserDeleteRowsProperty"));
            Assert.That(canUserDeleteRowsProperty, Is.Not.Null, "CanUserDeleteRowsProperty was not found");

            FieldInfo rowDetailsVisibilityModeProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("RowDetailsVisibilityModeProperty"));
            Assert.That(rowDetailsVisibilityModeProperty, Is.Not.Null, "RowDetailsVisibilityModeProperty was not found");

            FieldInfo areRowDetailsFrozenProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("AreRowDetailsFrozenProperty"));
            Assert.That(areRowDetailsFrozenProperty, Is.Not.Null, "AreRowDetailsFrozenProperty was not found");

            FieldInfo rowDetailsTemplateProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("RowDetailsTemplateProperty"));
            Assert.That(rowDetailsTemplateProperty, Is.Not.Null, "RowDetailsTemplateProperty was not found");

            FieldInfo rowDetailsTemplateSelectorProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("RowDetailsTemplateSelectorProperty"));
            Assert.That(rowDetailsTemplateSelectorProperty, Is.Not.Null, "RowDetailsTemplateSelectorProperty was not found");

            FieldInfo canUserResizeRowsProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("CanUserResizeRowsProperty"));
            Assert.That(canUserResizeRowsProperty, Is.Not.Null, "CanUserResizeRowsProperty was not found");

            FieldInfo newItemMarginProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("NewItemMarginProperty"));
            Assert.That(newItemMarginProperty, Is.Not.Null, "NewItemMarginProperty was not found");

            // SelectionModeProperty and SelectionUnitProperty share the prefix Selection, and
            // under whole-string equality neither can stand in for the other. A field named just
            // SelectionProperty would satisfy neither lookup.
            FieldInfo selectionModeProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("SelectionModeProperty"));
            Assert.That(selectionModeProperty, Is.Not.Null, "SelectionModeProperty was not found");

            FieldInfo selectionUnitProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("SelectionUnitProperty"));
            Assert.That(selectionUnitProperty, Is.Not.Null, "SelectionUnitProperty was not found");

            FieldInfo canUserSortColumnsProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("CanUserSortColumnsProperty"));
            Assert.That(canUserSortColumnsProperty, Is.Not.Null, "CanUserSortColumnsProperty was not found");

            FieldInfo autoGenerateColumnsProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("AutoGenerateColumnsProperty"));
            Assert.That(autoGenerateColumnsProperty, Is.Not.Null, "AutoGenerateColumnsProperty was not found");

            FieldInfo frozenColumnCountProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("FrozenColumnCountProperty"));
            Assert.That(frozenColumnCountProperty, Is.Not.Null, "FrozenColumnCountProperty was not found");

            FieldInfo nonFrozenColumnsViewportHorizontalOffsetProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("NonFrozenColumnsViewportHorizontalOffsetProperty"));
            Assert.That(nonFrozenColumnsViewportHorizontalOffsetProperty, Is.Not.Null, "NonFrozenColumnsViewportHorizontalOffsetProperty was not found");

            FieldInfo enableRowVirtualizationProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("EnableRowVirtualizationProperty"));
            Assert.That(enableRowVirtualizationProperty, Is.Not.Null, "EnableRowVirtualizationProperty was not found");

            FieldInfo enableColumnVirtualizationProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("EnableColumnVirtualizationProperty"));
            Assert.That(enableColumnVirtualizationProperty, Is.Not.Null, "EnableColumnVirtualizationProperty was not found");

            FieldInfo canUserReorderColumnsProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("CanUserReorderColumnsProperty"));
            Assert.That(canUserReorderColumnsProperty, Is.Not.Null, "CanUserReorderColumnsProperty was not found");

            FieldInfo dragIndicatorStyleProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("DragIndicatorStyleProperty"));
            Assert.That(dragIndicatorStyleProperty, Is.Not.Null, "DragIndicatorStyleProperty was not found");

            FieldInfo dropLocationIndicatorStyleProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("DropLocationIndicatorStyleProperty"));
            Assert.That(dropLocationIndicatorStyleProperty, Is.Not.Null, "DropLocationIndicatorStyleProperty was not found");

            FieldInfo clipboardCopyModeProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ClipboardCopyModeProperty"));
            Assert.That(clipboardCopyModeProperty, Is.Not.Null, "ClipboardCopyModeProperty was not found");

            FieldInfo cellsPanelHorizontalOffsetProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("CellsPanelHorizontalOffsetProperty"));
            Assert.That(cellsPanelHorizontalOffsetProperty, Is.Not.Null, "CellsPanelHorizontalOffsetProperty was not found");

            // IsSelectionActiveProperty and the IsSelectedProperty on the next pair begin alike,
            // but the IsSelectedProperty lookup returns null if only IsSelectionActiveProperty is
            // in the list. From here the checks go on through selection, item and grouping names
            // such as SelectedIndexProperty, ItemsSourceProperty and AlternationCountProperty, all
            // in the same search-then-assert pattern.
            FieldInfo isSelectionActiveProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsSelectionActiveProperty"));
            Assert.That(isSelectionActiveProperty, Is.Not.Null, "IsSelectionActiveProperty was not found");

            FieldInfo isSelectedProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsSelectedProperty"));
            Assert.That(isSelectedProperty, Is.Not.Null, "IsSelectedProperty was not found");

            FieldInfo isSynchronizedWithCurrentItemProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsSynchronizedWithCurrentItemProperty"));
            Assert.That(isSynchronizedWithCurrentItemProperty, Is.Not.Null, "IsSynchronizedWithCurrentItemProperty was not found");

            FieldInfo selectedIndexProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("SelectedIndexProperty"));
            Assert.That(selectedIndexProperty, Is.Not.Null, "SelectedIndexProperty was not found");

            FieldInfo selectedItemProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("SelectedItemProperty"));
            Assert.That(selectedItemProperty, Is.Not.Null, "SelectedItemProperty was not found");

            FieldInfo selectedValueProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("SelectedValueProperty"));
            Assert.That(selectedValueProperty, Is.Not.Null, "SelectedValueProperty was not found");

            FieldInfo selectedValuePathProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("SelectedValuePathProperty"));
            Assert.That(selectedValuePathProperty, Is.Not.Null, "SelectedValuePathProperty was not found");

            FieldInfo itemsSourceProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ItemsSourceProperty"));
            Assert.That(itemsSourceProperty, Is.Not.Null, "ItemsSourceProperty was not found");

            // The lookup treats every name alike. Nothing here asks whether a field can be set, is
            // attached, or holds a particular value, so HasItemsProperty passes as soon as a
            // FieldInfo with that exact name is in the list.
            FieldInfo hasItemsProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("HasItemsProperty"));
            Assert.That(hasItemsProperty, Is.Not.Null, "HasItemsProperty was not found");

            FieldInfo displayMemberPathProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("DisplayMemberPathProperty"));
            Assert.That(displayMemberPathProperty, Is.Not.Null, "DisplayMemberPathProperty was not found");

            FieldInfo itemTemplateProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ItemTemplateProperty"));
            Assert.That(itemTemplateProperty, Is.Not.Null, "ItemTemplateProperty was not found");

            FieldInfo itemTemplateSelectorProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ItemTemplateSelectorProperty"));
            Assert.That(itemTemplateSelectorProperty, Is.Not.Null, "ItemTemplateSelectorProperty was not found");

            FieldInfo itemStringFormatProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ItemStringFormatProperty"));
            Assert.That(itemStringFormatProperty, Is.Not.Null, "ItemStringFormatProperty was not found");

            FieldInfo itemBindingGroupProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ItemBindingGroupProperty"));
            Assert.That(itemBindingGroupProperty, Is.Not.Null, "ItemBindingGroupProperty was not found");

            FieldInfo itemContainerStyleProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ItemContainerStyleProperty"));
            Assert.That(itemContainerStyleProperty, Is.Not.Null, "ItemContainerStyleProperty was not found");

            FieldInfo itemContainerStyleSelectorProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ItemContainerStyleSelectorProperty"));
            Assert.That(itemContainerStyleSelectorProperty, Is.Not.Null, "ItemContainerStyleSelectorProperty was not found");

            FieldInfo itemsPanelProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ItemsPanelProperty"));
            Assert.That(itemsPanelProperty, Is.Not.Null, "ItemsPanelProperty was not found");

            // GroupStyleSelectorProperty, two pairs below, and GroupStyleWrapperProperty near the
            // top are different names checked by different pairs, so both must be present for the
            // test to pass. IsGroupingProperty here is looked up on its own as well.
            FieldInfo isGroupingProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsGroupingProperty"));
            Assert.That(isGroupingProperty, Is.Not.Null, "IsGroupingProperty was not found");

            FieldInfo groupStyleSelectorProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("GroupStyleSelectorProperty"));
            Assert.That(groupStyleSelectorProperty, Is.Not.Null, "GroupStyleSelectorProperty was not found");

            FieldInfo alternationCountProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("AlternationCountProperty"));
            Assert.That(alternationCountProperty, Is.Not.Null, "AlternationCountProperty was not found");

            FieldInfo alternationIndexProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("AlternationIndexProperty"));
            Assert.That(alternationIndexProperty, Is.Not.Null, "AlternationIndexProperty was not found");

            FieldInfo isTextSearchEnabledProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsTextSearchEnabledProperty"));
            Assert.That(isTextSearchEnabledProperty, Is.Not.Null, "IsTextSearchEnabledProperty was not found");

            FieldInfo isTextSearchCaseSensitiveProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsTextSearchCaseSensitiveProperty"));
            Assert.That(isTextSearchCaseSensitiveProperty, Is.Not.Null, "IsTextSearchCaseSensitiveProperty was not found");

            FieldInfo borderBrushProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("BorderBrushProperty"));
            Assert.That(borderBrushProperty, Is.Not.Null, "BorderBrushProperty was not found");

            FieldInfo borderThicknessProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("BorderThicknessProperty"));
            Assert.That(borderThicknessProperty, Is.Not.Null, "BorderThicknessProperty was not found");

            // BackgroundProperty is the tail of both RowBackgroundProperty and
            // AlternatingRowBackgroundProperty, which were checked earlier. Those matches do not
            // satisfy this lookup, which needs a field whose whole name is BackgroundProperty.
            FieldInfo backgroundProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("BackgroundProperty"));
            Assert.That(backgroundProperty, Is.Not.Null, "BackgroundProperty was not found");

            FieldInfo foregroundProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ForegroundProperty"));
            Assert.That(foregroundProperty, Is.Not.Null, "ForegroundProperty was not found");

            FieldInfo fontFamilyProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("FontFamilyProperty"));
            Assert.That(fontFamilyProperty, Is.Not.Null, "FontFamilyProperty was not found");

            FieldInfo fontSizeProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("FontSizeProperty"));
            Assert.That(fontSizeProperty, Is.Not.Null, "FontSizeProperty was not found");

            FieldInfo fontStretchProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("FontStretchProperty"));
            Assert.That(fontStretchProperty, Is.Not.Null, "FontStretchProperty was not found");

            FieldInfo fontStyleProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("FontStyleProperty"));
            Assert.That(fontStyleProperty, Is.Not.Null, "FontStyleProperty was not found");

            FieldInfo fontWeightProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("FontWeightProperty"));
            Assert.That(fontWeightProperty, Is.Not.Null, "FontWeightProperty was not found");

            FieldInfo horizontalContentAlignmentProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("HorizontalContentAlignmentProperty"));
            Assert.That(horizontalContentAlignmentProperty, Is.Not.Null, "HorizontalContentAlignmentProperty was not found");

            FieldInfo verticalContentAlignmentProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("VerticalContentAlignmentProperty"));
            Assert.That(verticalContentAlignmentProperty, Is.Not.Null, "VerticalContentAlignmentProperty was not found");

            FieldInfo tabIndexProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("TabIndexProperty"));
            Assert.That(tabIndexProperty, Is.Not.Null, "TabIndexProperty was not found");

            FieldInfo isTabStopProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsTabStopProperty"));
            Assert.That(isTabStopProperty, Is.Not.Null, "IsTabStopProperty was not found");

            FieldInfo paddingProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("PaddingProperty"));
            Assert.That(paddingProperty, Is.Not.Null, "PaddingProperty was not found");

            // TemplateProperty and the StyleProperty on the next pair are the tails of several
            // longer names checked earlier, such as RowDetailsTemplateProperty,
            // ItemTemplateProperty, RowStyleProperty and CellStyleProperty. Each of these two bare
            // names still needs a field of exactly its own name.
            FieldInfo templateProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("TemplateProperty"));
            Assert.That(templateProperty, Is.Not.Null, "TemplateProperty was not found");

            FieldInfo styleProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("StyleProperty"));
            Assert.That(styleProperty, Is.Not.Null, "StyleProperty was not found");

            FieldInfo overridesDefaultStyleProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("OverridesDefaultStyleProperty"));
            Assert.That(overridesDefaultStyleProperty, Is.Not.Null, "OverridesDefaultStyleProperty was not found");

            FieldInfo useLayoutRoundingProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("UseLayoutRoundingProperty"));
            Assert.That(useLayoutRoundingProperty, Is.Not.Null, "UseLayoutRoundingProperty was not found");

            FieldInfo dataContextProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("DataContextProperty"));
            Assert.That(dataContextProperty, Is.Not.Null, "DataContextProperty was not found");

            // BindingGroupProperty is checked separately from ItemBindingGroupProperty above. That
            // earlier match does not carry over: ItemBindingGroupProperty ends with this text but
            // is not equal to it.
            FieldInfo bindingGroupProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("BindingGroupProperty"));
            Assert.That(bindingGroupProperty, Is.Not.Null, "BindingGroupProperty was not found");

            FieldInfo languageProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("LanguageProperty"));
            Assert.That(languageProperty, Is.Not.Null, "LanguageProperty was not found");

            // NameProperty must be found under exactly that name; ColumnNameProperty, checked near
            // the top, ends with the same text but does not satisfy this lookup. The comparison is
            // ordinal, so culture settings on the machine running the test do not change the
            // result.
            FieldInfo nameProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("NameProperty"));
            Assert.That(nameProperty, Is.Not.Null, "NameProperty was not found");

            FieldInfo tagProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("TagProperty"));
            Assert.That(tagProperty, Is.Not.Null, "TagProperty was not found");

            FieldInfo inputScopeProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("InputScopeProperty"));
            Assert.That(inputScopeProperty, Is.Not.Null, "InputScopeProperty was not found");

            FieldInfo actualWidthProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ActualWidthProperty"));
            Assert.That(actualWidthProperty, Is.Not.Null, "ActualWidthProperty was not found");

            FieldInfo actualHeightProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ActualHeightProperty"));
            Assert.That(actualHeightProperty, Is.Not.Null, "ActualHeightProperty was not found");

            FieldInfo layoutTransformProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("LayoutTransformProperty"));
            Assert.That(layoutTransformProperty, Is.Not.Null, "LayoutTransformProperty was not found");

            // WidthProperty, MinWidthProperty and MaxWidthProperty, and the three Height names
            // after them, are six separate lookups. ActualWidthProperty and ColumnWidthProperty,
            // found earlier, end with WidthProperty but do not count here, so the list must hold a
            // field named exactly WidthProperty.
            FieldInfo widthProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("WidthProperty"));
            Assert.That(widthProperty, Is.Not.Null, "WidthProperty was not found");

            FieldInfo minWidthProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("MinWidthProperty"));
            Assert.That(minWidthProperty, Is.Not.Null, "MinWidthProperty was not found");

            FieldInfo maxWidthProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("MaxWidthProperty"));
            Assert.That(maxWidthProperty, Is.Not.Null, "MaxWidthProperty was not found");

            FieldInfo heightProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("HeightProperty"));
            Assert.That(heightProperty, Is.Not.Null, "HeightProperty was not found");

            FieldInfo minHeightProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("MinHeightProperty"));
            Assert.That(minHeightProperty, Is.Not.Null, "MinHeightProperty was not found");

            FieldInfo maxHeightProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("MaxHeightProperty"));
            Assert.That(maxHeightProperty, Is.Not.Null, "MaxHeightProperty was not found");

            FieldInfo flowDirectionProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("FlowDirectionProperty"));
            Assert.That(flowDirectionProperty, Is.Not.Null, "FlowDirectionProperty was not found");

            FieldInfo marginProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("MarginProperty"));
            Assert.That(marginProperty, Is.Not.Null, "MarginProperty was not found");

            FieldInfo horizontalAlignmentProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("HorizontalAlignmentProperty"));
            Assert.That(horizontalAlignmentProperty, Is.Not.Null, "HorizontalAlignmentProperty was not found");

            FieldInfo verticalAlignmentProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("VerticalAlignmentProperty"));
            Assert.That(verticalAlignmentProperty, Is.Not.Null, "VerticalAlignmentProperty was not found");

            FieldInfo focusVisualStyleProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("FocusVisualStyleProperty"));
            Assert.That(focusVisualStyleProperty, Is.Not.Null, "FocusVisualStyleProperty was not found");

            FieldInfo cursorProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("CursorProperty"));
            Assert.That(cursorProperty, Is.Not.Null, "CursorProperty was not found");

            FieldInfo forceCursorProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ForceCursorProperty"));
            Assert.That(forceCursorProperty, Is.Not.Null, "ForceCursorProperty was not found");

            FieldInfo toolTipProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ToolTipProperty"));
            Assert.That(toolTipProperty, Is.Not.Null, "ToolTipProperty was not found");

            FieldInfo contextMenuProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ContextMenuProperty"));
            Assert.That(contextMenuProperty, Is.Not.Null, "ContextMenuProperty was not found");

            // A run of input-state names begins here, covering mouse, stylus, keyboard and touch.
            // IsMouseOverProperty, on the next pair, is not matched by IsMouseDirectlyOverProperty
            // even though the two share their start and their end, because equality needs every
            // character in place.
            FieldInfo isMouseDirectlyOverProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsMouseDirectlyOverProperty"));
            Assert.That(isMouseDirectlyOverProperty, Is.Not.Null, "IsMouseDirectlyOverProperty was not found");

            FieldInfo isMouseOverProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsMouseOverProperty"));
            Assert.That(isMouseOverProperty, Is.Not.Null, "IsMouseOverProperty was not found");

            FieldInfo isStylusOverProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsStylusOverProperty"));
            Assert.That(isStylusOverProperty, Is.Not.Null, "IsStylusOverProperty was not found");

            FieldInfo isKeyboardFocusWithinProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsKeyboardFocusWithinProperty"));
            Assert.That(isKeyboardFocusWithinProperty, Is.Not.Null, "IsKeyboardFocusWithinProperty was not found");

            FieldInfo isMouseCapturedProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsMouseCapturedProperty"));
            Assert.That(isMouseCapturedProperty, Is.Not.Null, "IsMouseCapturedProperty was not found");

            FieldInfo isMouseCaptureWithinProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsMouseCaptureWithinProperty"));
            Assert.That(isMouseCaptureWithinProperty, Is.Not.Null, "IsMouseCaptureWithinProperty was not found");

            FieldInfo isStylusDirectlyOverProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsStylusDirectlyOverProperty"));
            Assert.That(isStylusDirectlyOverProperty, Is.Not.Null, "IsStylusDirectlyOverProperty was not found");

            FieldInfo isStylusCapturedProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsStylusCapturedProperty"));
            Assert.That(isStylusCapturedProperty, Is.Not.Null, "IsStylusCapturedProperty was not found");

            FieldInfo isStylusCaptureWithinProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsStylusCaptureWithinProperty"));
            Assert.That(isStylusCaptureWithinProperty, Is.Not.Null, "IsStylusCaptureWithinProperty was not found");

            // IsKeyboardFocusedProperty and IsKeyboardFocusWithinProperty, checked a few pairs
            // earlier, share the prefix IsKeyboardFocus. A list holding only
            // IsKeyboardFocusedProperty would already have failed at
            // IsKeyboardFocusWithinProperty, because that pair comes first in this order.
            FieldInfo isKeyboardFocusedProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsKeyboardFocusedProperty"));
            Assert.That(isKeyboardFocusedProperty, Is.Not.Null, "IsKeyboardFocusedProperty was not found");

            // The four AreAnyTouches names differ only near their ends, as
            // AreAnyTouchesCapturedProperty and AreAnyTouchesCapturedWithinProperty do, and each
            // of the four needs a field of its own.
            FieldInfo areAnyTouchesDirectlyOverProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesDirectlyOverProperty"));
            Assert.That(areAnyTouchesDirectlyOverProperty, Is.Not.Null, "AreAnyTouchesDirectlyOverProperty was not found");

            FieldInfo areAnyTouchesOverProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesOverProperty"));
            Assert.That(areAnyTouchesOverProperty, Is.Not.Null, "AreAnyTouchesOverProperty was not found");

            FieldInfo areAnyTouchesCapturedProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesCapturedProperty"));
            Assert.That(areAnyTouchesCapturedProperty, Is.Not.Null, "AreAnyTouchesCapturedProperty was not found");

            FieldInfo areAnyTouchesCapturedWithinProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("AreAnyTouchesCapturedWithinProperty"));
            Assert.That(areAnyTouchesCapturedWithinProperty, Is.Not.Null, "AreAnyTouchesCapturedWithinProperty was not found");

            FieldInfo allowDropProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("AllowDropProperty"));
            Assert.That(allowDropProperty, Is.Not.Null, "AllowDropProperty was not found");

            // RenderTransformProperty and RenderTransformOriginProperty, on the next pair, are
            // checked apart, as is LayoutTransformProperty earlier. A list with
            // RenderTransformOriginProperty alone returns null here and stops the test before the
            // origin name is searched.
            FieldInfo renderTransformProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("RenderTransformProperty"));
            Assert.That(renderTransformProperty, Is.Not.Null, "RenderTransformProperty was not found");

            FieldInfo renderTransformOriginProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("RenderTransformOriginProperty"));
            Assert.That(renderTransformOriginProperty, Is.Not.Null, "RenderTransformOriginProperty was not found");

            FieldInfo opacityProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("OpacityProperty"));
            Assert.That(opacityProperty, Is.Not.Null, "OpacityProperty was not found");

            FieldInfo opacityMaskProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("OpacityMaskProperty"));
            Assert.That(opacityMaskProperty, Is.Not.Null, "OpacityMaskProperty was not found");

            FieldInfo bitmapEffectProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("BitmapEffectProperty"));
            Assert.That(bitmapEffectProperty, Is.Not.Null, "BitmapEffectProperty was not found");

            // EffectProperty is the tail of BitmapEffectProperty, checked just above, and neither
            // BitmapEffectProperty nor BitmapEffectInputProperty satisfies it, so the exact name
            // EffectProperty must be present.
            FieldInfo effectProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("EffectProperty"));
            Assert.That(effectProperty, Is.Not.Null, "EffectProperty was not found");

            FieldInfo bitmapEffectInputProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("BitmapEffectInputProperty"));
            Assert.That(bitmapEffectInputProperty, Is.Not.Null, "BitmapEffectInputProperty was not found");

            FieldInfo cacheModeProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("CacheModeProperty"));
            Assert.That(cacheModeProperty, Is.Not.Null, "CacheModeProperty was not found");

            FieldInfo uidProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("UidProperty"));
            Assert.That(uidProperty, Is.Not.Null, "UidProperty was not found");

            FieldInfo visibilityProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("VisibilityProperty"));
            Assert.That(visibilityProperty, Is.Not.Null, "VisibilityProperty was not found");

            FieldInfo clipToBoundsProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ClipToBoundsProperty"));
            Assert.That(clipToBoundsProperty, Is.Not.Null, "ClipToBoundsProperty was not found");

            // ClipToBoundsProperty, found on the pair above, does not satisfy this lookup:
            // "ClipToBoundsProperty" and "ClipProperty" share only their start, and Equals
            // requires the full string.
            FieldInfo clipProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ClipProperty"));
            Assert.That(clipProperty, Is.Not.Null, "ClipProperty was not found");

            FieldInfo snapsToDevicePixelsProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("SnapsToDevicePixelsProperty"));
            Assert.That(snapsToDevicePixelsProperty, Is.Not.Null, "SnapsToDevicePixelsProperty was not found");

            // IsFocusedProperty is the tail of IsKeyboardFocusedProperty, found earlier, and that
            // earlier match does not count here. IsEnabledProperty, IsHitTestVisibleProperty and
            // IsVisibleProperty follow as independent lookups.
            FieldInfo isFocusedProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsFocusedProperty"));
            Assert.That(isFocusedProperty, Is.Not.Null, "IsFocusedProperty was not found");

            FieldInfo isEnabledProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsEnabledProperty"));
            Assert.That(isEnabledProperty, Is.Not.Null, "IsEnabledProperty was not found");

            FieldInfo isHitTestVisibleProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsHitTestVisibleProperty"));
            Assert.That(isHitTestVisibleProperty, Is.Not.Null, "IsHitTestVisibleProperty was not found");

            FieldInfo isVisibleProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsVisibleProperty"));
            Assert.That(isVisibleProperty, Is.Not.Null, "IsVisibleProperty was not found");

            FieldInfo focusableProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("FocusableProperty"));
            Assert.That(focusableProperty, Is.Not.Null, "FocusableProperty was not found");

            // This is the last check, so reaching the closing brace with no assertion thrown means
            // every name in the method was found in the helper's list, and NUnit records a pass. A
            // pair added below this one would run last and so would be reported only once every
            // other name is present.
            FieldInfo isManipulationEnabledProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsManipulationEnabledProperty"));
            Assert.That(isManipulationEnabledProperty, Is.Not.Null, "IsManipulationEnabledProperty was not found");
        }

    }
}
