/*
 * Uses reflection to check that SiCFloatingWindowProxy still exposes five dependency-property
 * fields with fixed names, so renaming or removing any of them fails this test.
 */
using NUnit.Framework;
using SiControls.Utilities;
using System;
using System.Linq;
using System.Reflection;
using System.Windows;

namespace Evvovik.PortalClient.SiControls_CompatibilityTests
{
    [TestFixture]
    public partial class SiControls_CompatibilityTests
    {
		[Test]
		public void SiControls_CustomControls_SiCFloatingWindowProxy_CheckPublicProperties()
		{
			Type type = typeof(SiControls.CustomControls.SiCFloatingWindowProxy);
			// String.Equals compares ordinally and case-sensitively, so each lookup below needs
			// the exact field name.
			System.Collections.Generic.List<FieldInfo> dependencyProperties = getDependencyProperties(type);
			// FirstOrDefault yields null when no field has the name, and the assertion turns that
			// into a failure naming the missing property.
			var headerProp = dependencyProperties.FirstOrDefault(p => p.Name.Equals("HeaderProperty"));
			Assert.That(headerProp, Is.Not.Null, "HeaderProperty was not found");
			var contentProp = dependencyProperties.FirstOrDefault(p => p.Name.Equals("ContentProperty"));
			Assert.That(contentProp, Is.Not.Null, "ContentProperty was not found");
			var floatingSizeProp = dependencyProperties.FirstOrDefault(p => p.Name.Equals("FloatingSizeProperty"));
			Assert.That(floatingSizeProp, Is.Not.Null, "FloatingSizeProperty was not found");
			var floatingLoationProp = dependencyProperties.FirstOrDefault(p => p.Name.Equals("FloatingLocationProperty"));
			Assert.That(floatingLoationProp, Is.Not.Null, "FloatingLocationProperty was not found");
			var isWindowOpenProp = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsWindowOpenProperty"));
			// The test stops at the first missing field, so a later missing one only shows up
			// after the earlier ones are found.
			Assert.That(isWindowOpenProp, Is.Not.Null, "IsWindowOpenProperty was not found");
		}

	}
}
