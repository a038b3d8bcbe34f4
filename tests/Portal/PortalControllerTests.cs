using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using ElleTorPortalController;
using LansaBex;
using Microsoft.Win32;
using NLog;
using NLog.Targets;
using NUnit.Framework;
using Scope = ElleTorPortalController.SiCPortalRegistryHelper.SiERegistryScope;
using Modus = LansaBex.SiCPortalControlData.SiEPortalClientModus;

namespace Program.Tests.Portal
{
    // The portal controller (006) as a host drives it under Mono: no portal client loads here (its interface needs WPF).
    [TestFixture, NonParallelizable]
    public class PortalControllerTests
    {
        const string CerecPath = "Software/EVVOVIK Dental Systems/CADCAM/Cerec Connect/Settings/";
        const string TestPath = "Software/PortalControllerTests/";

        static SiCPortalController NewController() =>
            new SiCPortalController(new SiCPortalControlData.SiSPortalComProductInfo { m_sProduct = "inLab", m_sVersion = "1" });

        static SiCPortalControlData Control(Modus modus, string id = "client-1")
        {
            var data = new SiCPortalControlData { m_sPortalClientId = id };
            data.m_infoProduct.m_sProduct = "inLab";
            data.m_infoConfigGui = new SiCPortalControlData.SiSPortalGuiConfigurationInfo { m_ePortalClientModus = modus };
            return data;
        }

        [TearDown]
        public void RemoveTestKeys()
        {
            Registry.CurrentUser.DeleteSubKeyTree(TestPath, false);
            Registry.LocalMachine.DeleteSubKeyTree(TestPath, false);
        }

        [Test]
        public void StartUp_InstallsNewestPendingClientUpdate()
        {
            var portalDir = Path.Combine(Path.GetDirectoryName(typeof(SiCPortalController).Assembly.Location), "ConnectPortal");
            var dll = Path.Combine(portalDir, "Evvovik.PortalClient.dll");
            foreach (var rev in new[] { "Rev1", "Rev2" })
            {
                Directory.CreateDirectory(Path.Combine(portalDir, rev));
                File.WriteAllText(Path.Combine(portalDir, rev, "Evvovik.PortalClient.dll"), rev);
                Thread.Sleep(50);
            }

            NewController();

            Assert.AreEqual("Rev2", File.ReadAllText(dll));
            Assert.IsEmpty(Directory.GetDirectories(portalDir, "Rev*"));

            // a revision whose update already ran (user.log) is not installed again; a missing source fails the install
            Directory.CreateDirectory(Path.Combine(portalDir, "Rev3"));
            File.WriteAllText(Path.Combine(portalDir, "Rev3", "user.log"), "");
            var controller = NewController();
            Assert.AreEqual("Rev2", File.ReadAllText(dll));
            Assert.IsFalse(controller.InstallClientUpdate(Path.Combine(portalDir, "Rev3", "Evvovik.PortalClient.dll"), dll));
            Directory.Delete(portalDir, true);
        }

        [Test]
        public void StartUp_ChoosesCerecSettingsOnlyWhenItsWebServiceUrlIsSet()
        {
            SiCPortalRegistryHelper.basePath = CerecPath;
            SiCPortalRegistryHelper.SetConfigString(Scope.System, "ConnectPortal", "WebServiceURL", "http://127.0.0.1/");
            try
            {
                NewController();
                Assert.AreEqual(CerecPath, SiCPortalRegistryHelper.basePath);
            }
            finally
            {
                Registry.LocalMachine.OpenSubKey(CerecPath + "ConnectPortal", true).DeleteValue("WebServiceURL");
            }

            NewController();
            Assert.AreEqual("Software/EVVOVIK Dental Systems/CADCAM/InLab/Settings/", SiCPortalRegistryHelper.basePath);
        }

        [Test]
        public void ConfigCallbacks_WithoutHostHandlers_UseTheRegistryOfTheirScope()
        {
            var controller = NewController();
            SiCPortalRegistryHelper.basePath = TestPath;

            controller.SetConfigInt(SiEPortalConfigScope.User, "Count", 7);
            controller.SetConfigBool(SiEPortalConfigScope.System, "Flag", true);
            controller.SetConfigString(SiEPortalConfigScope.User, "Name", "lab");

            Assert.AreEqual(7, controller.GetConfigInt(SiEPortalConfigScope.User, "Count", 0));
            Assert.IsTrue(controller.GetConfigBool(SiEPortalConfigScope.System, "Flag", false));
            Assert.IsFalse(controller.GetConfigBool(SiEPortalConfigScope.User, "Flag", false), "System and User are apart");
            Assert.AreEqual("lab", controller.GetConfigString(SiEPortalConfigScope.User, "Name", ""));
            var userKey = Registry.CurrentUser.OpenSubKey(TestPath + "ConnectPortal");
            Assert.AreEqual(RegistryValueKind.DWord, userKey.GetValueKind("Count"));
            Assert.AreEqual(RegistryValueKind.String, userKey.GetValueKind("Name"));
            Assert.AreEqual(1, Registry.LocalMachine.OpenSubKey(TestPath + "ConnectPortal").GetValue("Flag"));

            SiCPortalRegistryHelper.DeleteConfigKey("ConnectPortal");
            Assert.AreEqual(-1, controller.GetConfigInt(SiEPortalConfigScope.User, "Count", -1));
        }

        [Test]
        public void ConfigCallbacks_WithHostHandlers_GoToTheHost()
        {
            var controller = NewController();
            SiCPortalRegistryHelper.basePath = TestPath;
            var stored = new Dictionary<string, object>();
            controller.SetPortalConfigInt += (scope, key, value) => stored[scope + key] = value;
            controller.GetPortalConfigInt += (scope, key, fallback) => stored.TryGetValue(scope + key, out var v) ? (int)v : fallback;

            controller.SetConfigInt(SiEPortalConfigScope.User, "Count", 3);

            Assert.AreEqual(3, controller.GetConfigInt(SiEPortalConfigScope.User, "Count", 0));
            Assert.IsNull(Registry.CurrentUser.OpenSubKey(TestPath + "ConnectPortal"));
        }

        [Test]
        public void LogCallbacks_WriteThroughSiCLoggerToNLog()
        {
            var memory = new MemoryTarget { Layout = "${level}|${logger}|${message}" };
            var previous = LogManager.Configuration;
            var config = new NLog.Config.LoggingConfiguration();
            config.AddRuleForAllLevels(memory);
            LogManager.Configuration = config;
            try
            {
                var controller = NewController();
                memory.Logs.Clear();
                controller.OnLogEnterCall("Login", "user", 2);
                controller.OnLogWarnFormat("{0} files left", new object[] { 3 }, new InvalidOperationException("disk full"), "Upload", "Hub.cs", 12);

                Assert.AreEqual("Debug|ManagedLogs.SiCPortalLogger.PortalClient|EnterCall: Login with Params user|2", memory.Logs[0]);
                StringAssert.StartsWith("Warn|CEREC|3 files left" + Environment.NewLine + "disk full", memory.Logs[1]);
                StringAssert.EndsWith("[Upload Hub.cs:12]", memory.Logs[1]);
            }
            finally
            {
                LogManager.Configuration = previous;
            }
        }

        [Test]
        public void ModeNone_RegistersTheReceiveOrderCase_UntilItIsDeleted()
        {
            var controller = NewController();
            var caseInfo = new List<Tuple<SiEPortalCaseInfoMessage, string>>();
            controller.OnSendCaseInfoResponse += (message, id) => caseInfo.Add(Tuple.Create(message, id));

            Assert.AreEqual(SiEPortalControlMessage.Success, controller.Initialize(Control(Modus.None), new SiCPortalEnvironmentData(), null));
            Assert.AreEqual("client-1", controller.GetPortalClientId(SiEPortalClientType.InLabReceiveOrder));
            Assert.AreEqual(SiEPortalCaseStatus.Open, controller.OnRequestCurrentCaseStatus());
            controller.OnCloseCase(SiEPortalClientType.InLabOrder);
            controller.OnRequestCurrentCaseInfo();
            CollectionAssert.AreEqual(new[] { Tuple.Create(SiEPortalCaseInfoMessage.CloseCase, "client-1"),
                Tuple.Create(SiEPortalCaseInfoMessage.RequestCaseInfo, "client-1") }, caseInfo);

            Assert.IsTrue(controller.DeleteClientAsync(Control(Modus.None)).Result);
            Assert.IsNull(controller.GetPortalClientId(SiEPortalClientType.InLabReceiveOrder));
            Assert.AreEqual(SiEPortalCaseStatus.Closed, controller.OnRequestCurrentCaseStatus());
        }

        [Test]
        public void HostRequests_WithoutARunningClient_AnswerWithoutSuccess()
        {
            var controller = NewController();
            Assert.AreEqual(SiEPortalOrderMessage.OrderFailed, controller.CreateOrderAsync(new LansaBex.PortalOrder.SiCPortalOrder()).Result);
            Assert.AreEqual(SiEPortalConfigurationMessage.None, controller.SendConfigurationEntryPointAsync(new SiEPortalConfigurationEntry()).Result);
            Assert.AreEqual(SiEPortalChatMessage.None, controller.SendChatEntryPointAsync(new SiEPortalChatEntry()).Result);
            Assert.AreEqual(SiEPortalLabProfileMessage.UpdatesPresent, controller.SendLabProfileEntryPointAsync().Result);
            Assert.IsFalse(controller.DoClientCreateOrderAsync(new LansaBex.PortalOrder.SiCPortalOrder()).Result);
            Assert.IsTrue(controller.DeleteAllClientsAsync(Control(Modus.Chat)).Result);
        }

        [Test]
        public void ClientCallbacks_ReachTheHostEvents()
        {
            var controller = NewController();
            var seen = new List<string>();
            controller.OnSendControlResponse += (message, id) => seen.Add((int)message + " " + id);
            controller.OnShowMessageBox += (data, answer) => answer.DynamicInvoke(data);
            controller.EditDockIcon += (enabled, progress, text) => seen.Add($"dock {enabled} {progress} {text}");
            controller.UnreadMessages += count => seen.Add("unread " + count);

            controller.DoRequestClosePortal("client-2");
            var box = new SiSPortalMessageBoxData { eResult = SiSPortalMessageBoxData.EPortalMessageBoxResult.Yes };
            SiSPortalMessageBoxData answered = null;
            controller.OnWorkstationMessage(box, new Action<SiSPortalMessageBoxData>(x => answered = x));
            controller.OnEditDockIcon(true, 0.5, "upload");
            controller.OnUnreadMessagesReceived(4);
            controller.SendCaseInfo(new SiCPortalCaseInfoData { Ordernumber = "A-17" });

            CollectionAssert.AreEqual(new[] { (int)SiEPortalControlMessage.DeleteRequest + " client-2", "dock True 0.5 upload", "unread 4" }, seen);
            Assert.AreSame(box, answered);
            Assert.AreEqual("A-17", controller.OrderNumber);
        }

        [Test]
        public void AssemblyManagerInstance_WithoutAFolder_FindsNoAssembly()
        {
            var manager = typeof(SiCPortalController).Assembly.GetType("ElleTorPortalController.SiCPortalAssemblyManager");
            var instance = manager.GetProperty("Instance").GetValue(null);
            var load = manager.GetMethod("LoadAssembly", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            Assert.AreEqual("ErrorFileNotFound", load.Invoke(instance, null).ToString());
        }

        [Test]
        public void ClientDelegates_AreBoundAndRemovedAgain()
        {
            var client = new System.Text.StringBuilder("x");
            var controller = NewController();
            Delegate bound = null;
            controller.AddPortalClientDelegate("Clear", ref bound, typeof(Func<System.Text.StringBuilder>), client);
            Assert.IsNotNull(bound);
            controller.RemovePortalClientDelegate("Clear", ref bound, typeof(Func<System.Text.StringBuilder>), client);
            Assert.IsNull(bound);
        }

        [TestCase(Modus.ePCM_None, SiEPortalClientType.InLabReceiveOrder)]
        [TestCase(Modus.ePCM_CreateOrder, SiEPortalClientType.CerecConnectOrder)]
        [TestCase(Modus.ePCM_ReceiveOrder, SiEPortalClientType.InLab)]
        [TestCase(Modus.ePCM_Configuration, SiEPortalClientType.CerecConfig)]
        [TestCase(Modus.ePCM_Service, SiEPortalClientType.DateTimeService)]
        [TestCase(Modus.ePCM_LabProfile, SiEPortalClientType.LabProfile)]
        public void ClientModes_MapToTheClientTypes(Modus modus, SiEPortalClientType type)
        {
            Assert.AreEqual(type, NewController().ConvertClientModeToType(modus));
        }

        [Test]
        public void ClientModes_WithoutAClient_AreRejected()
        {
            Assert.Throws<ArgumentOutOfRangeException>(() => NewController().ConvertClientModeToType(Modus.ePCM_SingleOrder));
        }

        [Test]
        public void StepMenuCommand_RunsItsFunction_AndTogglesPassTheirParameter()
        {
            var run = new List<string>();
            var command = new SiCPortalStepMenuCommand { Type = SiEPortalStepMenuItemFunction.toggleTag, IsSelectable = true };
            command.ExecuteAsyncCommand = (function, selectable) => { run.Add(function + " " + selectable); return System.Threading.Tasks.Task.CompletedTask; };
            command.ExecuteCommandWithObject += (function, selectable, parameter) => run.Add("with " + parameter);

            command.Execute("tag-5");
            new SiCPortalStepMenuCommand { Type = SiEPortalStepMenuItemFunction.Login, ExecuteAsyncCommand = command.ExecuteAsyncCommand }.Execute("ignored");

            CollectionAssert.AreEqual(new[] { "toggleTag True", "with tag-5", "Login " }, run);
        }
    }
}
