/*
 * Checks by reflection that three custom data-grid classes still expose a fixed set of fields
 * whose names follow the "...Property" pattern, so that removing or renaming one fails a test.
 * Each test takes the class's Type, gets a list of FieldInfo from the class's
 * getDependencyProperties helper, then looks up each expected name in that list with
 * FirstOrDefault and asserts the result is not null. The tests share no state and can run in any
 * order. Only the presence of a name is checked; the field's type, value and any metadata are
 * never inspected.
 */
using NUnit.Framework;
using System;
using System.Linq;
using System.Reflection;
using System.Collections.Generic;

namespace Evvovik.PortalClient.SiControls_CompatibilityTests
{
	public partial class SiControls_CompatibilityTests
	{
		/// <summary>
		/// Covers the three names expected on the column service class: visual selection
		/// suppression, view-model sorting and the sort command.
		/// </summary>
		[Test]
		public void SiControls_CustomControls_SiCDataGridColumnService_CheckPublicProperties()
		{
			// typeof binds at compile time, so deleting or moving the class breaks the build of
			// this project rather than failing at run time.
			Type type = typeof(SiControls.CustomControls.SiCDataGridColumnService);

			// Every lookup below searches only this list, so a field the helper does not return
			// counts as missing even if the class declares it.
			List<FieldInfo> depProps = getDependencyProperties(type);

			// FirstOrDefault returns null when no element matches. string.Equals is ordinal and
			// case-sensitive, so "preventVisualSelectionProperty" or
			// "PreventVisualSelectionDependencyProperty" would not match. If two entries shared
			// the name, the first would be taken, which makes no difference to a presence check.
			FieldInfo PreventVisualSelectionProperty = depProps.FirstOrDefault(p => p.Name.Equals("PreventVisualSelectionProperty"));
			// Assert.That throws on failure, so the first missing name ends the test and later
			// names are not checked in that run. For example, if SortCommandProperty were renamed,
			// the two earlier asserts pass, this one passes, and the third fails with
			// "SortCommandProperty was not found".
			Assert.That(PreventVisualSelectionProperty, Is.Not.Null, "PreventVisualSelectionProperty was not found");
			
			// The local variables are named after the fields they look up and are used only for
			// the null assertion that follows.
			FieldInfo IsSortedByViewModelProperty = depProps.FirstOrDefault(p => p.Name.Equals("IsSortedByViewModelProperty"));
			Assert.That(IsSortedByViewModelProperty, Is.Not.Null, "IsSortedByViewModelProperty was not found");

			FieldInfo SortCommandProperty = depProps.FirstOrDefault(p => p.Name.Equals("SortCommandProperty"));
			Assert.That(SortCommandProperty, Is.Not.Null, "SortCommandProperty was not found");			
		}

		/// <summary>
		/// Checks the combo box column for five combo-specific names, then for the shared column
		/// names from HeaderProperty through VisibilityProperty. The icon column test repeats that
		/// shared list.
		/// </summary>
		[Test]
		public void SiControls_CustomControls_SiCDataGridComboBoxColumn_CheckPublicProperties()
		{
			// Same pattern as the service test: resolve the type, collect the field list once,
			// then assert on each name in turn.
			Type type = typeof(SiControls.CustomControls.SiCDataGridComboBoxColumn);

			List<FieldInfo> depProps = getDependencyProperties(type);

			// These first five names cover element styling, the items source, and the display and
			// selected value paths used for the combo box's choices.
			FieldInfo ElementStyleProperty = depProps.FirstOrDefault(p => p.Name.Equals("ElementStyleProperty"));
			Assert.That(ElementStyleProperty, Is.Not.Null, "ElementStyleProperty was not found");

			FieldInfo EditingElementStyleProperty = depProps.FirstOrDefault(p => p.Name.Equals("EditingElementStyleProperty"));
			Assert.That(EditingElementStyleProperty, Is.Not.Null, "EditingElementStyleProperty was not found");

			FieldInfo ItemsSourceProperty = depProps.FirstOrDefault(p => p.Name.Equals("ItemsSourceProperty"));
			Assert.That(ItemsSourceProperty, Is.Not.Null, "ItemsSourceProperty was not found");

			FieldInfo DisplayMemberPathProperty = depProps.FirstOrDefault(p => p.Name.Equals("DisplayMemberPathProperty"));
			Assert.That(DisplayMemberPathProperty, Is.Not.Null, "DisplayMemberPathProperty was not found");

			FieldInfo SelectedValuePathProperty = depProps.FirstOrDefault(p => p.Name.Equals("SelectedValuePathProperty"));
			Assert.That(SelectedValuePathProperty, Is.Not.Null, "SelectedValuePathProperty was not found");

			// From here to the end of the method the names match the block in the icon column
			// test. A name added to or removed from the shared set needs the same edit in both
			// places, or the two tests will disagree.
			FieldInfo HeaderProperty = depProps.FirstOrDefault(p => p.Name.Equals("HeaderProperty"));
			Assert.That(HeaderProperty, Is.Not.Null, "HeaderProperty was not found");

			FieldInfo HeaderStyleProperty = depProps.FirstOrDefault(p => p.Name.Equals("HeaderStyleProperty"));
			Assert.That(HeaderStyleProperty, Is.Not.Null, "HeaderStyleProperty was not found");

			FieldInfo HeaderStringFormatProperty = depProps.FirstOrDefault(p => p.Name.Equals("HeaderStringFormatProperty"));
			Assert.That(HeaderStringFormatProperty, Is.Not.Null, "HeaderStringFormatProperty was not found");
			
			FieldInfo HeaderTemplateProperty = depProps.FirstOrDefault(p => p.Name.Equals("HeaderTemplateProperty"));
			Assert.That(HeaderTemplateProperty, Is.Not.Null, "HeaderTemplateProperty was not found");

			FieldInfo HeaderTemplateSelectorProperty = depProps.FirstOrDefault(p => p.Name.Equals("HeaderTemplateSelectorProperty"));
			Assert.That(HeaderTemplateSelectorProperty, Is.Not.Null, "HeaderTemplateSelectorProperty was not found");

			FieldInfo CellStyleProperty = depProps.FirstOrDefault(p => p.Name.Equals("CellStyleProperty"));
			Assert.That(CellStyleProperty, Is.Not.Null, "CellStyleProperty was not found");

			FieldInfo IsReadOnlyProperty = depProps.FirstOrDefault(p => p.Name.Equals("IsReadOnlyProperty"));
			Assert.That(IsReadOnlyProperty, Is.Not.Null, "IsReadOnlyProperty was not found");

			FieldInfo WidthProperty = depProps.FirstOrDefault(p => p.Name.Equals("WidthProperty"));
			Assert.That(WidthProperty, Is.Not.Null, "WidthProperty was not found");

			FieldInfo MinWidthProperty = depProps.FirstOrDefault(p => p.Name.Equals("MinWidthProperty"));
			Assert.That(MinWidthProperty, Is.Not.Null, "MinWidthProperty was not found");

			FieldInfo MaxWidthProperty = depProps.FirstOrDefault(p => p.Name.Equals("MaxWidthProperty"));
			Assert.That(MaxWidthProperty, Is.Not.Null, "MaxWidthProperty was not found");

			// This assert looks up ActualWidthProperty by name only, so it passes whether or not
			// the property can be set.
			FieldInfo ActualWidthProperty = depProps.FirstOrDefault(p => p.Name.Equals("ActualWidthProperty"));
			Assert.That(ActualWidthProperty, Is.Not.Null, "ActualWidthProperty was not found");

			FieldInfo DisplayIndexProperty = depProps.FirstOrDefault(p => p.Name.Equals("DisplayIndexProperty"));
			Assert.That(DisplayIndexProperty, Is.Not.Null, "DisplayIndexProperty was not found");

			FieldInfo SortMemberPathProperty = depProps.FirstOrDefault(p => p.Name.Equals("SortMemberPathProperty"));
			Assert.That(SortMemberPathProperty, Is.Not.Null, "SortMemberPathProperty was not found");

			FieldInfo CanUserSortProperty = depProps.FirstOrDefault(p => p.Name.Equals("CanUserSortProperty"));
			Assert.That(CanUserSortProperty, Is.Not.Null, "CanUserSortProperty was not found");

			FieldInfo SortDirectionProperty = depProps.FirstOrDefault(p => p.Name.Equals("SortDirectionProperty"));
			Assert.That(SortDirectionProperty, Is.Not.Null, "SortDirectionProperty was not found");

			FieldInfo IsAutoGeneratedProperty = depProps.FirstOrDefault(p => p.Name.Equals("IsAutoGeneratedProperty"));
			Assert.That(IsAutoGeneratedProperty, Is.Not.Null, "IsAutoGeneratedProperty was not found");

			FieldInfo IsFrozenProperty = depProps.FirstOrDefault(p => p.Name.Equals("IsFrozenProperty"));
			Assert.That(IsFrozenProperty, Is.Not.Null, "IsFrozenProperty was not found");

			FieldInfo CanUserReorderProperty = depProps.FirstOrDefault(p => p.Name.Equals("CanUserReorderProperty"));
			Assert.That(CanUserReorderProperty, Is.Not.Null, "CanUserReorderProperty was not found");

			FieldInfo DragIndicatorStyleProperty = depProps.FirstOrDefault(p => p.Name.Equals("DragIndicatorStyleProperty"));
			Assert.That(DragIndicatorStyleProperty, Is.Not.Null, "DragIndicatorStyleProperty was not found");

			FieldInfo CanUserResizeProperty = depProps.FirstOrDefault(p => p.Name.Equals("CanUserResizeProperty"));
			Assert.That(CanUserResizeProperty, Is.Not.Null, "CanUserResizeProperty was not found");

			// Last check of the method. Reaching it means all the earlier names were found,
			// because any earlier failure would have thrown before this line.
			FieldInfo VisibilityProperty = depProps.FirstOrDefault(p => p.Name.Equals("VisibilityProperty"));
			Assert.That(VisibilityProperty, Is.Not.Null, "VisibilityProperty was not found");			
		}

		/// <summary>
		/// Checks the icon column for four icon-specific names, then for the same shared column
		/// names as the combo box test. The combo box names ElementStyle, EditingElementStyle,
		/// ItemsSource, DisplayMemberPath and SelectedValuePath are not expected here.
		/// </summary>
		[Test]
		public void SiControls_CustomControls_SiCDataGridIconColumn_CheckPublicProperties()
		{
			// The list collected below belongs to the icon column type alone. Nothing found for
			// the combo box column carries over, since each test builds its own list.
			Type type = typeof(SiControls.CustomControls.SiCDataGridIconColumn);

			List<FieldInfo> depProps = getDependencyProperties(type);

			// The image source and geometry names give two separate icon content properties. Both
			// must exist, and the test does not look at which one is set.
			FieldInfo ContentImageSourceProperty = depProps.FirstOrDefault(p => p.Name.Equals("ContentImageSourceProperty"));
			Assert.That(ContentImageSourceProperty, Is.Not.Null, "ContentImageSourceProperty was not found");

			FieldInfo DescriptionProperty = depProps.FirstOrDefault(p => p.Name.Equals("DescriptionProperty"));
			Assert.That(DescriptionProperty, Is.Not.Null, "DescriptionProperty was not found");

			FieldInfo ContentGeometryProperty = depProps.FirstOrDefault(p => p.Name.Equals("ContentGeometryProperty"));
			Assert.That(ContentGeometryProperty, Is.Not.Null, "ContentGeometryProperty was not found");

			// The name must match exactly, including the long "OnTheRight" suffix, so shortening
			// the field name would fail this assert.
			FieldInfo HasAdditionalActionOnTheRightProperty = depProps.FirstOrDefault(p => p.Name.Equals("HasAdditionalActionOnTheRightProperty"));
			Assert.That(HasAdditionalActionOnTheRightProperty, Is.Not.Null, "HasAdditionalActionOnTheRightProperty was not found");

			// Start of the shared column names, in the same order as the combo box test, which
			// makes the two methods easy to compare line by line.
			FieldInfo HeaderProperty = depProps.FirstOrDefault(p => p.Name.Equals("HeaderProperty"));
			Assert.That(HeaderProperty, Is.Not.Null, "HeaderProperty was not found");

			FieldInfo HeaderStyleProperty = depProps.FirstOrDefault(p => p.Name.Equals("HeaderStyleProperty"));
			Assert.That(HeaderStyleProperty, Is.Not.Null, "HeaderStyleProperty was not found");

			FieldInfo HeaderStringFormatProperty = depProps.FirstOrDefault(p => p.Name.Equals("HeaderStringFormatProperty"));
			Assert.That(HeaderStringFormatProperty, Is.Not.Null, "HeaderStringFormatProperty was not found");

			FieldInfo HeaderTemplateProperty = depProps.FirstOrDefault(p => p.Name.Equals("HeaderTemplateProperty"));
			Assert.That(HeaderTemplateProperty, Is.Not.Null, "HeaderTemplateProperty was not found");

			FieldInfo HeaderTemplateSelectorProperty = depProps.FirstOrDefault(p => p.Name.Equals("HeaderTemplateSelectorProperty"));
			Assert.That(HeaderTemplateSelectorProperty, Is.Not.Null, "HeaderTemplateSelectorProperty was not found");

			FieldInfo CellStyleProperty = depProps.FirstOrDefault(p => p.Name.Equals("CellStyleProperty"));
			Assert.That(CellStyleProperty, Is.Not.Null, "CellStyleProperty was not found");

			FieldInfo IsReadOnlyProperty = depProps.FirstOrDefault(p => p.Name.Equals("IsReadOnlyProperty"));
			Assert.That(IsReadOnlyProperty, Is.Not.Null, "IsReadOnlyProperty was not found");

			FieldInfo WidthProperty = depProps.FirstOrDefault(p => p.Name.Equals("WidthProperty"));
			Assert.That(WidthProperty, Is.Not.Null, "WidthProperty was not found");

			FieldInfo MinWidthProperty = depProps.FirstOrDefault(p => p.Name.Equals("MinWidthProperty"));
			Assert.That(MinWidthProperty, Is.Not.Null, "MinWidthProperty was not found");

			FieldInfo MaxWidthProperty = depProps.FirstOrDefault(p => p.Name.Equals("MaxWidthProperty"));
			Assert.That(MaxWidthProperty, Is.Not.Null, "MaxWidthProperty was not found");

			FieldInfo ActualWidthProperty = depProps.FirstOrDefault(p => p.Name.Equals("ActualWidthProperty"));
			Assert.That(ActualWidthProperty, Is.Not.Null, "ActualWidthProperty was not found");

			FieldInfo DisplayIndexProperty = depProps.FirstOrDefault(p => p.Name.Equals("DisplayIndexProperty"));
			Assert.That(DisplayIndexProperty, Is.Not.Null, "DisplayIndexProperty was not found");

			FieldInfo SortMemberPathProperty = depProps.FirstOrDefault(p => p.Name.Equals("SortMemberPathProperty"));
			Assert.That(SortMemberPathProperty, Is.Not.Null, "SortMemberPathProperty was not found");

			FieldInfo CanUserSortProperty = depProps.FirstOrDefault(p => p.Name.Equals("CanUserSortProperty"));
			Assert.That(CanUserSortProperty, Is.Not.Null, "CanUserSortProperty was not found");

			FieldInfo SortDirectionProperty = depProps.FirstOrDefault(p => p.Name.Equals("SortDirectionProperty"));
			Assert.That(SortDirectionProperty, Is.Not.Null, "SortDirectionProperty was not found");

			FieldInfo IsAutoGeneratedProperty = depProps.FirstOrDefault(p => p.Name.Equals("IsAutoGeneratedProperty"));
			Assert.That(IsAutoGeneratedProperty, Is.Not.Null, "IsAutoGeneratedProperty was not found");

			FieldInfo IsFrozenProperty = depProps.FirstOrDefault(p => p.Name.Equals("IsFrozenProperty"));
			Assert.That(IsFrozenProperty, Is.Not.Null, "IsFrozenProperty was not found");

			FieldInfo CanUserReorderProperty = depProps.FirstOrDefault(p => p.Name.Equals("CanUserReorderProperty"));
			Assert.That(CanUserReorderProperty, Is.Not.Null, "CanUserReorderProperty was not found");

			FieldInfo DragIndicatorStyleProperty = depProps.FirstOrDefault(p => p.Name.Equals("DragIndicatorStyleProperty"));
			Assert.That(DragIndicatorStyleProperty, Is.Not.Null, "DragIndicatorStyleProperty was not found");

			FieldInfo CanUserResizeProperty = depProps.FirstOrDefault(p => p.Name.Equals("CanUserResizeProperty"));
			Assert.That(CanUserResizeProperty, Is.Not.Null, "CanUserResizeProperty was not found");

			// As in the other tests, a missing VisibilityProperty fails here only when every name
			// above it was found.
			FieldInfo VisibilityProperty = depProps.FirstOrDefault(p => p.Name.Equals("VisibilityProperty"));
			Assert.That(VisibilityProperty, Is.Not.Null, "VisibilityProperty was not found");			
		}
	}
}
