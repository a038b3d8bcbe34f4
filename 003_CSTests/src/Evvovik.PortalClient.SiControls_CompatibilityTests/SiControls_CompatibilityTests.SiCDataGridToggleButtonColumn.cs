/*
 * Checks that SiCDataGridToggleButtonColumn still exposes 26 expected dependency-property fields,
 * matched by name. The test passes the column type to the shared getDependencyProperties helper
 * and gets back a list of FieldInfo. For each expected name it searches that list and asserts that
 * a match was found. The lookups don't depend on each other, so their order doesn't matter.
 * However, NUnit ends the test at the first failed assertion, so one run reports only the first
 * missing name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows;

// ReSharper disable CheckNamespace

namespace Evvovik.PortalClient.SiControls_CompatibilityTests {
    using NUnit.Framework;

    public partial class SiControls_CompatibilityTests {
        /// <summary>
        /// breaks on
        /// adding or removing a dependency property
        /// changing the name of a dependency property
        /// changing the type of a dependency property
        /// </summary>
        [Test]
        public void SiControls_CustomControls_SiCDataGridToggleButtonColumn_CheckPublicProperties() {
            // The type is named at compile time, so renaming or removing the class breaks the
            // build before any assertion runs.
            Type type = typeof(SiControls.CustomControls.SiCDataGridToggleButtonColumn);
            // Every lookup below searches this one list, so each check depends on what the helper
            // puts in it. Only field names are compared against it, not field types or values.
            List<FieldInfo> publicDependencyProperties = getDependencyProperties(type);

            // The name match is exact, ordinal and case-sensitive. For example,
            // "StylePatternProperty" does not match a field named "stylePatternProperty". When
            // nothing matches, FirstOrDefault returns null and the assertion below fails with the
            // given message.
            FieldInfo StylePattern = publicDependencyProperties.FirstOrDefault(p => p.Name.Equals("StylePatternProperty"));
            Assert.That(StylePattern, Is.Not.Null, "StylePatternProperty was not found");

            FieldInfo CheckedContentGeometry = publicDependencyProperties.FirstOrDefault(p => p.Name.Equals("CheckedContentGeometryProperty"));
            Assert.That(CheckedContentGeometry, Is.Not.Null, "CheckedContentGeometryProperty was not found");

            FieldInfo Description = publicDependencyProperties.FirstOrDefault(p => p.Name.Equals("DescriptionProperty"));
            Assert.That(Description, Is.Not.Null, "DescriptionProperty was not found");

            FieldInfo ContentGeometry = publicDependencyProperties.FirstOrDefault(p => p.Name.Equals("ContentGeometryProperty"));
            Assert.That(ContentGeometry, Is.Not.Null, "ContentGeometryProperty was not found");

            // Each pair follows the same pattern: find the field by its full name with the
            // "Property" suffix, then assert it is not null. To cover a new property, add another
            // pair with the exact field name.
            FieldInfo HasAdditionalActionOnTheRight = publicDependencyProperties.FirstOrDefault(p => p.Name.Equals("HasAdditionalActionOnTheRightProperty"));
            Assert.That(HasAdditionalActionOnTheRight, Is.Not.Null, "HasAdditionalActionOnTheRightProperty was not found");
            // The FieldInfo locals are only null-checked. Nothing else reads them, so renaming a
            // local has no effect on what the test checks.
            FieldInfo Header = publicDependencyProperties.FirstOrDefault(p => p.Name.Equals("HeaderProperty"));
            Assert.That(Header, Is.Not.Null, "HeaderProperty was not found");

            FieldInfo HeaderStyle = publicDependencyProperties.FirstOrDefault(p => p.Name.Equals("HeaderStyleProperty"));
            Assert.That(HeaderStyle, Is.Not.Null, "HeaderStyleProperty was not found");

            FieldInfo HeaderStringFormat = publicDependencyProperties.FirstOrDefault(p => p.Name.Equals("HeaderStringFormatProperty"));
            Assert.That(HeaderStringFormat, Is.Not.Null, "HeaderStringFormatProperty was not found");

            FieldInfo HeaderTemplate = publicDependencyProperties.FirstOrDefault(p => p.Name.Equals("HeaderTemplateProperty"));
            Assert.That(HeaderTemplate, Is.Not.Null, "HeaderTemplateProperty was not found");

            FieldInfo HeaderTemplateSelector = publicDependencyProperties.FirstOrDefault(p => p.Name.Equals("HeaderTemplateSelectorProperty"));
            Assert.That(HeaderTemplateSelector, Is.Not.Null, "HeaderTemplateSelectorProperty was not found");

            FieldInfo CellStyle = publicDependencyProperties.FirstOrDefault(p => p.Name.Equals("CellStyleProperty"));
            Assert.That(CellStyle, Is.Not.Null, "CellStyleProperty was not found");

            FieldInfo IsReadOnly = publicDependencyProperties.FirstOrDefault(p => p.Name.Equals("IsReadOnlyProperty"));
            Assert.That(IsReadOnly, Is.Not.Null, "IsReadOnlyProperty was not found");

            // The width names (Width, MinWidth, MaxWidth, ActualWidth) are checked separately. A
            // missing MaxWidthProperty fails here even if the other three are present.
            FieldInfo Width = publicDependencyProperties.FirstOrDefault(p => p.Name.Equals("WidthProperty"));
            Assert.That(Width, Is.Not.Null, "WidthProperty was not found");

            FieldInfo MinWidth = publicDependencyProperties.FirstOrDefault(p => p.Name.Equals("MinWidthProperty"));
            Assert.That(MinWidth, Is.Not.Null, "MinWidthProperty was not found");

            FieldInfo MaxWidth = publicDependencyProperties.FirstOrDefault(p => p.Name.Equals("MaxWidthProperty"));
            Assert.That(MaxWidth, Is.Not.Null, "MaxWidthProperty was not found");

            // This check looks only for a field named "ActualWidthProperty". It does not check
            // whether the property is read-only.
            FieldInfo ActualWidth = publicDependencyProperties.FirstOrDefault(p => p.Name.Equals("ActualWidthProperty"));
            Assert.That(ActualWidth, Is.Not.Null, "ActualWidthProperty was not found");

            FieldInfo DisplayIndex = publicDependencyProperties.FirstOrDefault(p => p.Name.Equals("DisplayIndexProperty"));
            Assert.That(DisplayIndex, Is.Not.Null, "DisplayIndexProperty was not found");

            FieldInfo SortMemberPath = publicDependencyProperties.FirstOrDefault(p => p.Name.Equals("SortMemberPathProperty"));
            Assert.That(SortMemberPath, Is.Not.Null, "SortMemberPathProperty was not found");

            FieldInfo CanUserSort = publicDependencyProperties.FirstOrDefault(p => p.Name.Equals("CanUserSortProperty"));
            Assert.That(CanUserSort, Is.Not.Null, "CanUserSortProperty was not found");

            FieldInfo SortDirection = publicDependencyProperties.FirstOrDefault(p => p.Name.Equals("SortDirectionProperty"));
            Assert.That(SortDirection, Is.Not.Null, "SortDirectionProperty was not found");

            FieldInfo IsAutoGenerated = publicDependencyProperties.FirstOrDefault(p => p.Name.Equals("IsAutoGeneratedProperty"));
            Assert.That(IsAutoGenerated, Is.Not.Null, "IsAutoGeneratedProperty was not found");

            FieldInfo IsFrozen = publicDependencyProperties.FirstOrDefault(p => p.Name.Equals("IsFrozenProperty"));
            Assert.That(IsFrozen, Is.Not.Null, "IsFrozenProperty was not found");

            FieldInfo CanUserReorder = publicDependencyProperties.FirstOrDefault(p => p.Name.Equals("CanUserReorderProperty"));
            Assert.That(CanUserReorder, Is.Not.Null, "CanUserReorderProperty was not found");

            FieldInfo DragIndicatorStyle = publicDependencyProperties.FirstOrDefault(p => p.Name.Equals("DragIndicatorStyleProperty"));
            Assert.That(DragIndicatorStyle, Is.Not.Null, "DragIndicatorStyleProperty was not found");

            FieldInfo CanUserResize = publicDependencyProperties.FirstOrDefault(p => p.Name.Equals("CanUserResizeProperty"));
            Assert.That(CanUserResize, Is.Not.Null, "CanUserResizeProperty was not found");

            // This last check runs only if all 25 earlier names were found. The local named
            // Visibility hides the System.Windows.Visibility type for the rest of this method.
            FieldInfo Visibility = publicDependencyProperties.FirstOrDefault(p => p.Name.Equals("VisibilityProperty"));
            Assert.That(Visibility, Is.Not.Null, "VisibilityProperty was not found");
        }
    }
}
