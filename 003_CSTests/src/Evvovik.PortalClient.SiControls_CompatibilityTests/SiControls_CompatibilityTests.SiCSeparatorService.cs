using System;
using System.Linq;
using System.Reflection;
using NUnit.Framework;
using SiControls.CustomControls;

namespace Evvovik.PortalClient.SiControls_CompatibilityTests
{
    /// <summary>
    /// Tests whether all API of SiControls are still present, reducing the risk of CompileErrors during Build because of tampered unittest.dll
    /// </summary>
    public partial class SiControls_CompatibilityTests
    {
        #region SiCSeparatorService

        [Test]
        public void SiControls_CustomControls_SiCSeparatorService_CheckPublicProperties()
        {
            var t = typeof (SiCSeparatorService);
            var props = getDependencyProperties(t);

            // DependencyProperties
            FieldInfo prop = props.FirstOrDefault(p => p.Name.Equals("IsFadedProperty"));
            // The first failed assertion ends the test, so the properties after it go unchecked
            // until it is found again.
            Assert.That(prop, Is.Not.Null,"IsFadedProperty was not found");
            prop = props.FirstOrDefault(p => p.Name.Equals("FadeFactorProperty"));
            Assert.That(prop, Is.Not.Null, "FadeFactorProperty was not found");
            prop = props.FirstOrDefault(p => p.Name.Equals("IsVisibleProperty"));
            Assert.That(prop, Is.Not.Null, "IsVisibleProperty was not found");
        }

        #endregion
    }
}
