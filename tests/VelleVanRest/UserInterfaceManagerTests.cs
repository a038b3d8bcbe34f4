using System;
using System.Collections.Generic;
using System.Reflection;
using NUnit.Framework;
using VelleVan;
using VelleVan.Consts;

namespace VelleVanRest.Tests
{
    public class UserInterfaceManagerTests
    {
        static object Native(string type, string member, params object[] args)
        {
            Type t = typeof(SiCAPIUserInterfaceManager).Assembly.GetType(type, true);
            FieldInfo field = t.GetField(member, BindingFlags.Static | BindingFlags.NonPublic);
            return field != null ? field.GetValue(null) : t.GetMethod(member, BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, args);
        }

        [Test]
        public void ScenesSpaceballMessagesAndCallbacks()
        {
            var ui = SiCAPIUserInterfaceManager.Instance;
            var calls = (List<string>)Native("WinD3DImageScene", "Calls");
            Assert.IsTrue(ui.InitInstance());
            Assert.IsFalse(ui.InitInstance());

            var main = ui.CreateD3DImageScene(ED3DImageScenes.eD3DIS_Main, IntPtr.Zero, "MainHost", 640, 480);
            Assert.AreSame(main, ui.CreateD3DImageScene(ED3DImageScenes.eD3DIS_Main, IntPtr.Zero, "MainHost", 640, 480));
            Assert.AreSame(main, ui.GetD3DImageScene(ED3DImageScenes.eD3DIS_Main));
            Assert.IsTrue(ui.IsSpaceballActive(ED3DImageScenes.eD3DIS_Main));
            ui.CreateD3DImageScene(ED3DImageScenes.eD3DIS_3DPreview, IntPtr.Zero, "PreviewHost", 200, 100);
            Assert.IsTrue(ui.ActivateSpaceball(ED3DImageScenes.eD3DIS_3DPreview));
            Assert.IsFalse(ui.IsSpaceballActive(ED3DImageScenes.eD3DIS_Main));
            Assert.IsTrue(ui.IsSpaceballActive(ED3DImageScenes.eD3DIS_3DPreview));
            Assert.IsFalse(ui.ActivateSpaceball(ED3DImageScenes.eD3DIS_Undefined));

            ui.DispatchPostMessage(ED3DImageScenes.eD3DIS_Main, 256, (IntPtr)1, (IntPtr)2);
            Assert.AreEqual(IntPtr.Zero, ui.DispatchSendMessage(ED3DImageScenes.eD3DIS_Main, 132, IntPtr.Zero, IntPtr.Zero));
            Assert.AreEqual(IntPtr.Zero, ui.DispatchSendMessage(ED3DImageScenes.eD3DIS_Undefined, 132, IntPtr.Zero, IntPtr.Zero));
            CollectionAssert.IsSubsetOf(new[] { "Create eD3DIS_Main MainHost 640x480", "Post eD3DIS_Main 256 1 2", "Send eD3DIS_Main 132" }, calls);

            VelleVan.Consts.SiSUserNotificationData notification = null;
            VelleVan.Consts.SiSSystemInformationManagerData information = null;
            Assert.IsTrue(ui.RegisterDelegate(new SiCAPIShowUserNotificationCallback.Delegate(d => notification = d)));
            Assert.IsTrue(ui.RegisterDelegate(new SiCAPIGetSystemInformationManagerValueCallback.Delegate(d => information = d)));
            var sent = new VelleVan.Consts.SiSUserNotificationData { sNotificationID = "N1" };
            var asked = new VelleVan.Consts.SiSSystemInformationManagerData { sProperty = "Version" };
            Assert.IsTrue((bool)Native("SiCRTUserInterface", "ShowUserNotification", sent));
            Assert.IsTrue((bool)Native("SiCRTUserInterface", "GetSystemInformationManagerValue", asked));
            Assert.AreSame(sent, notification);
            Assert.AreSame(asked, information);

            ui.ExitInstance();
            Assert.IsNull(ui.GetD3DImageScene(ED3DImageScenes.eD3DIS_Main));
            CollectionAssert.IsSubsetOf(new[] { "Destroy eD3DIS_3DPreview", "Destroy eD3DIS_Main", "SurfaceReleased" }, calls);
            Assert.IsFalse((bool)Native("SiCRTUserInterface", "ShowUserNotification", sent));
        }
    }
}
