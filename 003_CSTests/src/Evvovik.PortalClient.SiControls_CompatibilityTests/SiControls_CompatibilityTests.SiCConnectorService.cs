/*
 * Guards the public surface of SiCConnectorService: an NUnit test looks up its dependency-property
 * members by reflection and fails, naming the missing one, when the IsConnected, TargetId or
 * SourceId property field is not found.
 */
using NUnit.Framework;
using SiControls;
using SiControls.CustomControls;
using System;
using System.Linq;
using System.Windows;

namespace Evvovik.PortalClient.SiControls_CompatibilityTests
{
    public partial class SiControls_CompatibilityTests
    {
        [Test]
        public void SiControls_CustomControls_SiCConnectorService_CheckPublicProperties()
        {
            var t = typeof(SiCConnectorService);
            var dependencyProperties = getDependencyProperties(t);

            // String.Equals is an exact, case-sensitive match, so renaming a field breaks this
            // test even if the property still works.
            var isConnectedProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("IsConnectedProperty"));
            Assert.That(isConnectedProperty, Is.Not.Null, "IsConnectedProperty was not found");

            var targetIdProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("TargetIdProperty"));
            Assert.That(targetIdProperty, Is.Not.Null, "TargetIdProperty was not found");

            var sourceIdProperty = dependencyProperties.FirstOrDefault(p => p.Name.Equals("SourceIdProperty"));
            Assert.That(sourceIdProperty, Is.Not.Null, "SourceIdProperty was not found");
        }
    }
}
