// Stand-in for Evvovik.PortalClient.PortalManagerHub, the maker's lab-portal web client (not available): it keeps
// what the host hands it, answers each request with its success, and raises an event only where a call asks for
// an answer (the date-time service: SendDateTimeAsync, or StartAsync of a DateTime client).
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows;
using LansaBex;

namespace Evvovik.PortalClient
{
    public class PortalManagerHub : SiIPortalInterface
    {
        private object guiContainer;
        private SiCPortalUserLoginData loginData;

        public SiEPortalClientType Type { get; set; }
        public Guid ClientGuid { get; private set; }
        public SiCPortalControlData ControlData { get; private set; }

        public bool Initialize(SiCPortalControlData controlData, SiCPortalEnvironmentData environmentData, Guid clientId, object guiContainer)
        {
            ControlData = controlData;
            ClientGuid = clientId == Guid.Empty ? Guid.NewGuid() : clientId;
            this.guiContainer = guiContainer;
            return true;
        }

        public object GetGuiControl() { return guiContainer; }

        public Task<bool> StartAsync(object order = null, SiCPortalUserLoginData loginData = null, object additionalInformation = null)
        {
            if (loginData != null)
                this.loginData = loginData;
            // the date-time service answers when it is started
            return ControlData?.m_infoConfigGui?.m_ePortalClientModus == SiCPortalControlData.SiEPortalClientModus.DateTime
                ? SendDateTimeAsync() : Task.FromResult(true);
        }

        public Task<SiEPortalRequestToDestroyResponse> RequestToDestroyAsync(bool closeForced, bool disconnectFromServer)
        {
            if (!closeForced)
                return Task.FromResult(SiEPortalRequestToDestroyResponse.CanBeDestroyed);
            CleanUp();
            return Task.FromResult(SiEPortalRequestToDestroyResponse.Destroyed);
        }

        public Task<bool> AddNewOrderAsync(object order) { return Task.FromResult(true); }
        public Task<bool> OpenOrderAsync(object order) { return Task.FromResult(true); }
        public bool SetVisibilityMode(SiEPortalVisibilityMode mode) { return true; }

        public Task<bool> SendDateTimeAsync()
        {
            SetDateTime?.Invoke(SiEPortalDateTimeMessage.Received,
                new SiCPortalDateTimeData { dateTimeUTC = DateTime.UtcNow, portalClientID = ControlData?.m_sPortalClientId });
            return Task.FromResult(true);
        }

        public Task DoStepMenuItemFunctionAsync(SiEPortalStepMenuItemFunction itemFunction) { return Task.CompletedTask; }
        public Task DoUserLoginAsync(SiCPortalUserLoginData loginData, bool isAutomaticLogin) { this.loginData = loginData; return Task.CompletedTask; }
        public Task DoUserLogoutAsync() { loginData = null; return Task.CompletedTask; }
        public bool IsClientLoggedIn() { return loginData != null; }
        public void OrderStatusChanged(SiEPortalOrderStatus status) { }
        public void CaseStatusChanged(SiEPortalCaseStatus status) { }
        public Task Preview3DModelStatusChangedAsync(SiEPortal3DModelStatus status) { return Task.CompletedTask; }

        public void CleanUp()
        {
            loginData = null;
            guiContainer = null;
        }

        public Task SetEnvironmentDataAsync(SiCPortalEnvironmentData environmentData) { return Task.CompletedTask; }
        public Task SetShowOrderFlagAsync(bool showOrderEnabled) { return Task.CompletedTask; }

        public event Action<SiEPortalDateTimeMessage, SiCPortalDateTimeData> SetDateTime;
        public event Action<SiEPortalLabProfileMessage, SiCPortalLabProfileData> SetLabProfileData;
        public event Action<string, string> OpenCaseFile;
        public event Action<SiEPortalVisibilityMode, string> Request3DModelVisibility;
        public event Func<SiEPortalVisibilityMode, SiEPortalClientType, Task> RequestPortalVisibility;
        public event Func<SiEPortalClientType, Task> RestartPortal;
        public event Action<SiEPortalClientType> ClosePortal;
        public event Func<bool, bool, SiEPortalClientType, Task<List<SiEPortalRequestToDestroyResponse>>> PortalCloseRequest;
        public event Action<ResourceDictionary> SetPortalClientResources;
        public event Action<byte[], string> AddUpdateToInstall;
        public event Func<object, SiEPortalClientType, Task> NewOrderCreated;
        public event Func<object, SiEPortalClientType, SiEPortalClientType, Task> ShowOrder;
        public event Action<SiCPortalStepMenuItem> OnStepMenuAction;
        public event Action<SiCPortalWorkIndicatorMsgData> OnWorkIndicatorStatusChanged;
        public event Func<SiCPortalUserLoginData, SiEPortalClientType, Task> UserLoggedIn;
        public event Action UserLoggedOut;
        public event Action<SiSPortalMessageBoxData, Delegate> WorkstationMessage;
        public event Action<bool?, double?, string> EditDockIcon;
        public event Action<int> UnreadMessages;
        public event Action<bool> TogglePhaseBar;
        public event Action<SiEPortalClientType> CloseCase;
        public event Action<SiEPortalOrderStatus> ChangeOrderStatus;
        public event Func<SiEPortalCaseStatus> RequestCurrentCaseStatus;
        public event Action RequestCurrentCaseInfo;
        public event Func<bool, Task> EnableShowOrder;
        public event Func<bool> RequestEnableShowOrderFlag;
        public event Func<SiEPortalConfigScope, string, int, int> GetPortalConfigInt;
        public event Action<SiEPortalConfigScope, string, int> SetPortalConfigInt;
        public event Func<SiEPortalConfigScope, string, string, string> GetPortalConfigString;
        public event Action<SiEPortalConfigScope, string, string> SetPortalConfigString;
        public event Func<SiEPortalConfigScope, string, bool, bool> GetPortalConfigBool;
        public event Action<SiEPortalConfigScope, string, bool> SetPortalConfigBool;
        public event Action<string, object[]> OnLogPortalEnterCall;
        public event Action<string, object[]> OnLogPortalLeaveCall;
        public event Action<object, Exception, string, string, int> OnLogPortalDebug;
        public event Action<object, Exception, string, string, int> OnLogPortalInfo;
        public event Action<object, Exception, string, string, int> OnLogPortalWarn;
        public event Action<object, Exception, string, string, int> OnLogPortalError;
        public event Action<object, Exception, string, string, int> OnLogPortalFatal;
        public event Action<object, object[], Exception, string, string, int> OnLogPortalDebugFormat;
        public event Action<object, object[], Exception, string, string, int> OnLogPortalInfoFormat;
        public event Action<object, object[], Exception, string, string, int> OnLogPortalWarnFormat;
        public event Action<object, object[], Exception, string, string, int> OnLogPortalErrorFormat;
        public event Action<object, object[], Exception, string, string, int> OnLogPortalFatalFormat;
    }
}
