/*
 * Loading the assembly runs its module initialization. The test reads two static fields of its
 * Module1 type by reflection and expects 1 and the text "Finished".
 */
using System.Reflection;
using NUnit.Framework;
using VelleVan;

namespace Program.Tests.VelleVanRest
{
    [TestFixture]
    public class ModuleConstructorTests
    {
        /// <summary>
        /// The fields are static and nonpublic, so they are read with a null target.
        /// </summary>
        static object Module1Field(string name) =>
            typeof(SiCAPIMessageManager).Assembly.GetType("Module1", true).GetField(name, BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);

        [Test]
        public void LoadingVelleVanLoadsTheCppModule()
        {
            Assert.AreEqual(1, Module1Field("hgw"));
            Assert.AreEqual("Finished", Module1Field("hgq").ToString());
        }
    }
}
