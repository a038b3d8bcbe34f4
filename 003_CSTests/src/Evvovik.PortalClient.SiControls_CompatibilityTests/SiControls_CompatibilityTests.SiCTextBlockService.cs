/*
 * An NUnit test checks that SiCTextBlockService still has a field named IsTextTrimmedProperty
 * among those returned by getDependencyProperties, so that renaming or removing it fails the test.
 */
using NUnit.Framework;
using SiControls;
using SiControls.CustomControls;
using System;
using System.Linq;
using System.Windows;


using System.Windows.Controls;

using System.Windows.Documents;

using System.Reflection;
using System.Collections.Generic;

namespace Evvovik.PortalClient.SiControls_CompatibilityTests
{
    public partial class SiControls_CompatibilityTests
    {
        #region Gathering Classes
        [Test]
        public void SiControls_CustomControls_SiCTextBlockService_CheckPublicProperties()
        {
            Type TestType  = typeof(SiCTextBlockService );
            List<FieldInfo> TestList = getDependencyProperties(TestType);
            // The name match is exact and case-sensitive. FirstOrDefault returns null when no
            // field matches, and the assertion below reports that case.
            FieldInfo DPObj = TestList.FirstOrDefault(p => p.Name.Equals("IsTextTrimmedProperty"));
            Assert.That(DPObj, Is.Not.Null, "IsTextTrimmedProperty was not found");
        }
        #endregion
    }
}
