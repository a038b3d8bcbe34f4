/*
 * Checks both paths by which a work indicator reaches the GUI's registered proxy callback. One is
 * the core's nonpublic static ShowOrHide on SiCRTWorkIndicator, called by reflection. The other is
 * the manager's ShowOrHideWorkIndicator.
 */
using System;
using System.Reflection;
using NUnit.Framework;
using VelleVan;
using VelleVan.Consts;

namespace Program.Tests.VelleVanRest
{
    [TestFixture]
    public class WorkIndicatorTests
    {
        [Test]
        public void CoreCallbackAndShowOrHideReachTheGui()
        {
            SWorkIndicatorMsgData shown = null;
            SiCAPIWorkIndicatorManager.Instance.RegisterProxyCallback(d => shown = d);

            var fromCore = new SWorkIndicatorMsgData { sID = "Mill", sDescShort = "Milling", iProgress = 40 };
            Type core = typeof(SiCAPIWorkIndicatorManager).Assembly.GetType("SiCRTWorkIndicator", true);
            // The core path returns true and hands over data with the same ID and progress, which
            // arrives as the unsigned 40.
            Assert.IsTrue((bool)core.GetMethod("ShowOrHide", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { fromCore }));
            Assert.AreEqual("Mill", shown.sID);
            Assert.AreEqual(40u, shown.iProgress);

            var fromGui = new SWorkIndicatorMsgData { sID = "Scan" };
            SiCAPIWorkIndicatorManager.Instance.ShowOrHideWorkIndicator(fromGui);
            // The GUI path passes the very object it was given on to the callback.
            Assert.AreSame(fromGui, shown);
        }
    }
}
