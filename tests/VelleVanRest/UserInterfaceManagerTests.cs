/*
 * Walks the user interface manager singleton through one lifetime. It initializes once, creates
 * one scene per enum value, moves the spaceball between scenes, dispatches a window message, and
 * registers callbacks. ExitInstance then clears the scenes and the callbacks.
 */
using System;
using NUnit.Framework;
using VelleVan;
using VelleVan.Consts;

namespace Program.Tests.VelleVanRest
{
    [TestFixture]
    public class UserInterfaceManagerTests
    {
        [Test]
        public void ScenesSpaceballMessagesAndCallbacks()
        {
            var ui = SiCAPIUserInterfaceManager.Instance;
            Assert.IsTrue(ui.InitInstance());
            // A second InitInstance reports false.
            Assert.IsFalse(ui.InitInstance());

            var main = ui.CreateD3DImageScene(ED3DImageScenes.eD3DIS_Main, IntPtr.Zero, "MainHost", 640, 480);
            // Creating an existing scene returns the scene already held.
            Assert.AreSame(main, ui.CreateD3DImageScene(ED3DImageScenes.eD3DIS_Main, IntPtr.Zero, "MainHost", 640, 480));
            Assert.AreSame(main, ui.GetD3DImageScene(ED3DImageScenes.eD3DIS_Main));
            // The first scene created holds the spaceball.
            Assert.IsTrue(ui.IsSpaceballActive(ED3DImageScenes.eD3DIS_Main));
            ui.CreateD3DImageScene(ED3DImageScenes.eD3DIS_3DPreview, IntPtr.Zero, "PreviewHost", 200, 100);
            // Activating another scene moves the spaceball there, so only one scene holds it.
            Assert.IsTrue(ui.ActivateSpaceball(ED3DImageScenes.eD3DIS_3DPreview));
            Assert.IsFalse(ui.IsSpaceballActive(ED3DImageScenes.eD3DIS_Main));
            Assert.IsTrue(ui.IsSpaceballActive(ED3DImageScenes.eD3DIS_3DPreview));
            // eD3DIS_Undefined can't take the spaceball.
            Assert.IsFalse(ui.ActivateSpaceball(ED3DImageScenes.eD3DIS_Undefined));
            // Both a created scene and eD3DIS_Undefined return IntPtr.Zero for this message.
            Assert.AreEqual(IntPtr.Zero, ui.DispatchSendMessage(ED3DImageScenes.eD3DIS_Main, 132, IntPtr.Zero, IntPtr.Zero));
            Assert.AreEqual(IntPtr.Zero, ui.DispatchSendMessage(ED3DImageScenes.eD3DIS_Undefined, 132, IntPtr.Zero, IntPtr.Zero));

            var notify = new SiCAPIShowUserNotificationCallback.Delegate(d => { });
            Assert.IsTrue(ui.RegisterDelegate(notify));
            // Registering the same delegate again is refused, but a delegate of another callback
            // type is accepted.
            Assert.IsFalse(ui.RegisterDelegate(notify), "one delegate per callback");
            Assert.IsTrue(ui.RegisterDelegate(new SiCAPIGetSystemInformationManagerValueCallback.Delegate(d => { })));

            ui.ExitInstance();
            Assert.IsNull(ui.GetD3DImageScene(ED3DImageScenes.eD3DIS_Main));
            Assert.IsNull(ui.GetD3DImageScene(ED3DImageScenes.eD3DIS_3DPreview));
            Assert.IsTrue(ui.RegisterDelegate(notify), "ExitInstance unregisters the callbacks");
            // Unregisters the delegates so the singleton holds none after the test.
            ui.UnregisterDelegates();
        }
    }
}
