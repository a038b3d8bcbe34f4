using NUnit.Framework;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
namespace Evvovik.PortalClient.SiControls_CompatibilityTests
{
    public partial class SiControls_CompatibilityTests
    {
        /// <summary>
        /// All public properties should be defined in orginal class. So there is no warning while compiling or running the project, that after a new build 
        /// of the libray the exisitng code won't compile.
        /// Checking if the dependency properties of SiControls.SiCToolTipService are present.
        /// If they are not, the code won't compile
        /// </summary>
        [Test]
        public void SiControls_SiCToolTipService_CheckPublicProperties()
        {
            // typeof binds at compile time, so removing or moving this type breaks the test build
            // itself rather than failing a test.
            Type orgSiCToolTipService = typeof(SiControls.SiCToolTipService);
            List<FieldInfo> orgDepProps = getDependencyProperties(orgSiCToolTipService);
            // Names are matched as exact, case-sensitive strings, so a renamed property slips past
            // the compiler and is caught only here. FirstOrDefault gives null when nothing
            // matches, which the assert reports by name.
            var orgDep1 = orgDepProps.FirstOrDefault(p => p.Name.Equals("DimAnimationDurationProperty"));
            Assert.That(orgDep1, Is.Not.Null, "DimAnimationDurationProperty was not found");
            var orgDep2 = orgDepProps.FirstOrDefault(p => p.Name.Equals("IsDimAnimatedProperty"));
            Assert.That(orgDep2, Is.Not.Null, "IsDimAnimatedProperty was not found");
            var orgDep3 = orgDepProps.FirstOrDefault(p => p.Name.Equals("DimOnToolTipProperty"));
            Assert.That(orgDep3, Is.Not.Null, "DimOnToolTipProperty was not found");
            var orgDep4 = orgDepProps.FirstOrDefault(p => p.Name.Equals("DimOpacityProperty"));
            Assert.That(orgDep4, Is.Not.Null, "DimOpacityProperty was not found");
        }

        /// <summary>
        /// All public properties should be defined in orginal class. So there is no warning while compiling or running the project, that after a new build 
        /// of the libray the exisitng code won't compile
        /// Checking if the dependency properties of SiControls.CustomControls.SiCToolTipService are present.
        /// If they are not, the code won't compile
        /// </summary>
        [Test]
        public void SiControls_CustomControls_SiCToolTipService_CheckPublicProperties()
        {
            // Checks the same four names as the test above, against the CustomControls type. A
            // property added to or renamed in one type needs the matching change in both tests.
            Type newSiCToolTipService = typeof(SiControls.CustomControls.SiCToolTipService);
            List<FieldInfo> newSiCDepProps = getDependencyProperties(newSiCToolTipService);
            var newDep1 = newSiCDepProps.FirstOrDefault(p => p.Name.Equals("DimAnimationDurationProperty"));
            Assert.That(newDep1, Is.Not.Null, "DimAnimationDurationProperty was not found");
            var newDep2 = newSiCDepProps.FirstOrDefault(p => p.Name.Equals("IsDimAnimatedProperty"));
            Assert.That(newDep2, Is.Not.Null, "IsDimAnimatedProperty was not found");
            var newDep3 = newSiCDepProps.FirstOrDefault(p => p.Name.Equals("DimOnToolTipProperty"));
            Assert.That(newDep3, Is.Not.Null, "DimOnToolTipProperty was not found");
            var newDep4 = newSiCDepProps.FirstOrDefault(p => p.Name.Equals("DimOpacityProperty"));
            Assert.That(newDep4, Is.Not.Null, "DimOpacityProperty was not found");
        }
    }
}
