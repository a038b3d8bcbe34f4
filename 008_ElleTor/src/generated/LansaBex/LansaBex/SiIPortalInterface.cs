/*
 * Declares the contract between a host and a portal client. The host calls the methods to set up,
 * start, drive orders, log users in and out, and shut the client down, and the client raises the
 * events to reach the host. Action events only notify. Func events hand a value or an awaitable
 * Task back to whoever raises them, so the client can query the host for status, flags and
 * configuration. The GUI container and control are typed as object, so no UI type is fixed here.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows;

namespace LansaBex {
    /// <summary>
    /// Represents a generic PortalInterface (eg. Portal5Interface, Portal4Interface, etc.)
    /// </summary>
    public interface SiIPortalInterface {
        SiEPortalClientType Type { get; set; }
        Guid ClientGuid { get; }
        /// <summary>
        /// The GUI container is passed as object, so an implementation has to cast it to its own UI
        /// type; the bool result reports whether set-up succeeded.
        /// </summary>
        bool Initialize ( SiCPortalControlData controlData, SiCPortalEnvironmentData environmentData, Guid clientId, object guiContainer );

        object GetGuiControl ();

        /// <summary>
        /// All three parameters default to null, so a caller may start the client with no order,
        /// login data or extra information.
        /// </summary>
        Task<bool> StartAsync ( object order = null, SiCPortalUserLoginData loginData = null, object additionalInformation = null );

        /// <summary>
        /// Both flags default to false, and the result is a response enum rather than a bool, so
        /// the caller gets the client's answer to the request.
        /// </summary>
        Task<SiEPortalRequestToDestroyResponse> RequestToDestroyAsync ( bool closeForced = false, bool disconnectFromServer = false );

        Task<bool> AddNewOrderAsync ( object order );
        Task<bool> OpenOrderAsync ( object order );
        bool SetVisibilityMode ( SiEPortalVisibilityMode mode );
        Task<bool> SendDateTimeAsync ();

        Task DoStepMenuItemFunctionAsync ( SiEPortalStepMenuItemFunction itemFunction );

        Task DoUserLoginAsync ( SiCPortalUserLoginData loginData, bool isAutomaticLogin );

        Task DoUserLogoutAsync ();

        bool IsClientLoggedIn ();

        void OrderStatusChanged ( SiEPortalOrderStatus status );
        void CaseStatusChanged ( SiEPortalCaseStatus status );

        Task Preview3DModelStatusChangedAsync ( SiEPortal3DModelStatus status );

        void CleanUp ();

        Task SetEnvironmentDataAsync ( SiCPortalEnvironmentData environmentData );
        Task SetShowOrderFlagAsync ( bool showOrderEnabled );

        event Action<SiEPortalDateTimeMessage, SiCPortalDateTimeData> SetDateTime;

        event Action<SiEPortalLabProfileMessage, SiCPortalLabProfileData> SetLabProfileData;

        event Action<string, string> OpenCaseFile;
        event Action<SiEPortalVisibilityMode, string> Request3DModelVisibility;

        event Func<SiEPortalVisibilityMode, SiEPortalClientType, Task> RequestPortalVisibility;

        event Func<SiEPortalClientType, Task> RestartPortal;

        event Action<SiEPortalClientType> ClosePortal;

        /// <summary>
        /// Returns a list of the same response type that RequestToDestroyAsync yields, one value
        /// per answer gathered.
        /// </summary>
        event Func<bool, bool, SiEPortalClientType, Task<List<SiEPortalRequestToDestroyResponse>>> PortalCloseRequest;

        event Action<ResourceDictionary> SetPortalClientResources;

        event Action<byte[], string> AddUpdateToInstall;

        event Func<object, SiEPortalClientType, Task> NewOrderCreated;

        event Func<object, SiEPortalClientType, SiEPortalClientType, Task> ShowOrder;

        event Action<SiCPortalStepMenuItem> OnStepMenuAction;

        event Action<SiCPortalWorkIndicatorMsgData> OnWorkIndicatorStatusChanged;

        event Func<SiCPortalUserLoginData, SiEPortalClientType, Task> UserLoggedIn;

        event Action UserLoggedOut;

        /// <summary>
        /// The second argument is an untyped Delegate, so whoever calls it must match its real
        /// signature, for example through DynamicInvoke.
        /// </summary>
        event Action<SiSPortalMessageBoxData, Delegate> WorkstationMessage;

        event Action<bool?, double?, string> EditDockIcon;

        event Action<int> UnreadMessages;

        event Action<bool> TogglePhaseBar;

        event Action<SiEPortalClientType> CloseCase;

        event Action<SiEPortalOrderStatus> ChangeOrderStatus;
        /// <summary>
        /// When a Func event has several subscribers, raising it returns only the last handler's
        /// result; with no subscriber the event is null and has to be checked before it is raised.
        /// </summary>
        event Func<SiEPortalCaseStatus> RequestCurrentCaseStatus;

        event Action RequestCurrentCaseInfo;


        event Func<bool, Task> EnableShowOrder;

        event Func<bool> RequestEnableShowOrderFlag;


        #region Configuration
        /// <summary>
        /// Each getter takes a scope, a key and a value of its own result type; each setter takes
        /// the scope, the key and the value to store.
        /// </summary>
        event Func<SiEPortalConfigScope, string, int, int> GetPortalConfigInt;
        event Action<SiEPortalConfigScope, string, int> SetPortalConfigInt;
        event Func<SiEPortalConfigScope, string, string, string> GetPortalConfigString;
        event Action<SiEPortalConfigScope, string, string> SetPortalConfigString;
        event Func<SiEPortalConfigScope, string, bool, bool> GetPortalConfigBool;
        event Action<SiEPortalConfigScope, string, bool> SetPortalConfigBool;
        #endregion
        event Action<string, object[]> OnLogPortalEnterCall;
        event Action<string, object[]> OnLogPortalLeaveCall;

        /// <summary>
        /// Each log event passes an object, an exception, two strings and an int; the Format
        /// variants below add an object array after the first argument.
        /// </summary>
        event Action<object, Exception, string, string, int> OnLogPortalDebug;
        event Action<object, Exception, string, string, int> OnLogPortalInfo;
        event Action<object, Exception, string, string, int> OnLogPortalWarn;
        event Action<object, Exception, string, string, int> OnLogPortalError;
        event Action<object, Exception, string, string, int> OnLogPortalFatal;

        event Action<object, object[], Exception, string, string, int> OnLogPortalDebugFormat;
        event Action<object, object[], Exception, string, string, int> OnLogPortalInfoFormat;
        event Action<object, object[], Exception, string, string, int> OnLogPortalWarnFormat;
        event Action<object, object[], Exception, string, string, int> OnLogPortalErrorFormat;
        event Action<object, object[], Exception, string, string, int> OnLogPortalFatalFormat;
    }

}
