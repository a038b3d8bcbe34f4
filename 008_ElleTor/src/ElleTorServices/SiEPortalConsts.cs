/*
 * Defines the integer codes exchanged between portal client and service: control, configuration,
 * chat and order messages, step-menu function keys and list actions, work-indicator events,
 * download, order and 3D-model states, shutdown readiness, lab-profile messages, user types and
 * visibility. Many enums give a second name to an existing value. Aliased names compare equal, and
 * ToString on such a value may return either name.
 */
namespace LansaBex
{
    public enum SiEPortalControlMessage
    {
        None,
        Initialized,
        ErrorUnknown,

        ErrorNoConnection,
        ErrorFileNotFound,

        ErrorAssemblyVersion,

        DeleteRequest,
        Deleted,

        ErrorTerminated,

        DeleteOK,
        DeleteCancel,

        // names the portal controller uses
        Success = Initialized,
        Error = ErrorUnknown,
        RequestToClosePortalClient = DeleteRequest,
        /// <summary>
        /// DeleteCancel counts to 10 (None is 0), so RestartRequest is 11, and ApplicationUpdate
        /// and LogOffSuccessful follow as 12 and 13. A member inserted before DeleteCancel shifts
        /// all three.
        /// </summary>
        RestartRequest = DeleteCancel + 1,
        ApplicationUpdate,
        LogOffSuccessful,
    }

    public enum SiEPortalConfigurationMessage
    {
        None,
        ConfigurationConfirmed,
        ConfigurationSuccessful = ConfigurationConfirmed,
    }

    public enum SiEPortalChatMessage
    {
        None,
        ChatConfirmed,
        ChatSuccessful = ChatConfirmed,
    }

    public enum SiEPortalOrderMessage
    {
        None,
        OrderCreated,
        DownloadCreated,

        Preview3DModel,
        LoadFile,
        OrderSuccessful = OrderCreated,
        /// <summary>
        /// LoadFile is 4 here, so OrderFailed is 5. OrderSuccessful shares 1 with OrderCreated.
        /// </summary>
        OrderFailed = LoadFile + 1,
    }

    /// <summary>
    /// Stepper Functions key - { FormName }_{ Description } - to be used in SiEPortalClient and SiEPortalService
    /// </summary>
    public enum SiEPortalStepMenuItemFunction
    {
        //
        // src: SiEPortalClient.Controls.SiCPortalStepMenu ( - Common list of functions)
        //

        Login = 1000,
        /// <summary>
        /// Values count up from Login = 1000, so ChangeUser is 1001 and AddToCart 1008, just below
        /// the explicit SubmitCart = 1009. Adding a member in this run pushes AddToCart to 1009,
        /// where it collides with SubmitCart.
        /// </summary>
        ChangeUser,
        NewUser,
        CreateOrder,
        ClosePortal,
        CheckRestorationData,
        EnterOrderData,
        AddExtraInformation,
        AddToCart,

        // src: SiEPortalClient.Controls.SiCPortalStepMenu_OrderTabs.xaml.cs

        SubmitCart = 1009,
        ViewOrder,
        ViewWorkTicket,
        RestorationData,
        OrderData,
        ExtraInformation,
        ViewOrderList, // 1015
        PrintWorkTicket,
        BackToOrderList,
        BackToLogin,
        WaitIndicator,
        SubmitCartOK,    // 1020
        SubmitCartCancel,

        // src: SiEPortalClient.Controls.SiCPortalStepMenu_InLab.xaml.cs
        UpdateCart,
        InLabViewOrderList,
        InLabUpdateOrderList,
        InLabBackToOrderList, // 1025
        InLabCheckOrder,
        InLabRequestModel,
        InLabLoadOrder,
        InLabCheckModel,
        InLabAccept, // 1030
        InLabAcceptedYes,
        InLabAcceptedNo,
        InLabConfirm,
        InLabConfirmYes,
        InLabConfirmNo, // 1035

        #region For CerecConfig Portal Modi

        // src: ElleTorServices.SiEPortalMessages
        CerecConfigProcOverview,
        CerecConfigProcCart, // 1037
        CerecConfigProcOrderList,
        CerecConfigProcSubmitCart,

        #endregion
        
        /// <summary>
        /// The implicit run above ends at 1039, so this explicit 1040 keeps the sequence gapless.
        /// An insertion above it would create a duplicate value.
        /// </summary>
        ReviewExtraInformation = 1040, // Must correspond properly to SiGlobalResource.xml!
        ProgressBar, // 1041

        InLabDownload, // 1042
        InLabDownloadCancel,

        #region Added for InfinidentORTHO

        BackUpdateCart, // 1044
        BackCerecConfigProcOverview,
        BackCerecConfigProcCart,
        BackInLabViewOrderList,

        #endregion

        ViewCart,
        InfinidentCancelUpload,

        TextSearch,

        BackToOrderListOk, // 1051
        BackToOrderListCancel,


        #region From ..

        /// <summary>
        /// Follows BackToOrderListCancel at 1052. Placeholders 10 to 28 therefore take 1053 to
        /// 1071.
        /// </summary>
        StepMenuPlaceholder10 = 1053,
        StepMenuPlaceholder11 = 1054,
        StepMenuPlaceholder12 = 1055,
        StepMenuPlaceholder13,
        StepMenuPlaceholder14,
        StepMenuPlaceholder15, // 1058
        StepMenuPlaceholder16,
        StepMenuPlaceholder17,
        StepMenuPlaceholder18,
        StepMenuPlaceholder19,
        StepMenuPlaceholder20,
        StepMenuPlaceholder21, // 1064
        StepMenuPlaceholder22,
        StepMenuPlaceholder23,
        StepMenuPlaceholder24,
        StepMenuPlaceholder25,
        StepMenuPlaceholder26,
        StepMenuPlaceholder27,
        StepMenuPlaceholder28, // 1071

        #endregion
        /// <summary>
        /// Placeholders 1 to 7 take 1072 to 1078, numerically after placeholder 28, so name order
        /// and value order differ.
        /// </summary>
        StepMenuPlaceholder1 = 1072,
        StepMenuPlaceholder2,
        StepMenuPlaceholder3,
        StepMenuPlaceholder4,
        StepMenuPlaceholder5,
        StepMenuPlaceholder6,
        StepMenuPlaceholder7, // 1078
        /// <summary>
        /// Shares 1019 with WaitIndicator.
        /// </summary>
        WorkIndicator = WaitIndicator,
        /// <summary>
        /// Placeholder7 is 1078, so Command is 1079 and toggleTag is 1080.
        /// </summary>
        Command = StepMenuPlaceholder7 + 1,
        toggleTag,
    }

    /// <summary>
    /// Stepper Actions
    /// </summary>
    public enum SiEPortalStepMenuItemAction
    {
        /// <summary>
        /// Add is 0, the value an unset action field holds.
        /// </summary>
        Add,
        Update,
        Delete,
        Clear,
    }

    public enum SiEPortalWorkIndicatorEvent
    {
        /// <summary>
        /// Begin, Update and End are 0, 1 and 2. Started and StatusChanged alias the first two, and
        /// End has no alias.
        /// </summary>
        ePWIE_Begin, // Start of the event processing.

        ePWIE_Update, // Update during event processing (typically repeated).

        ePWIE_End, // End of event processing.
        Started = ePWIE_Begin,
        StatusChanged = ePWIE_Update,
    }

    public enum SiEPortalDownloadAction
    {
        Start,

        Stop,
    }

    public enum SiEPortalOrderStatus
    {
        None,
        OrderIsBeingCreated,
        CreatingOrderEnded,
        /// <summary>
        /// Shares 1 with OrderIsBeingCreated.
        /// </summary>
        OrderRequest = OrderIsBeingCreated,
    }

    /// <summary>
    /// Here DownloadCreated is 1, Preview3DModel 2, Hide3DModel 3 and LoadFile 4. In
    /// SiEPortalOrderMessage, DownloadCreated is 2 and Preview3DModel is 3, so casting between the
    /// two by number does not map same-named members, except LoadFile.
    /// </summary>
    public enum SiEPortalReceiveOrderMessage
    {
        None,
        DownloadCreated,
        Preview3DModel,
        Hide3DModel,
        LoadFile,
        InformHostToOpenLastExportFile = LoadFile,
        ShowCaseFileIn3DPreview = Preview3DModel,
        Request3DModelVisibility = Hide3DModel,
    }

    public enum SiEPortal3DModelStatus
    {
        None,
        Preview3DModelConfirm,
        Hide3DModelConfirm,
        Preview3DModelFailed,
        Hide3DModelFailed,
        Deactivate,
    }

    public enum SiEPortalRequestToDestroyResponse
    {
        None,
        CanBeDestroyed,
        DownloadingCaseFile,
        UploadingCaseFile,
        DownloadingAdditionalFile,
        UploadingAdditionalFile,
        CreatingOrder,
        Destroyed,
        /// <summary>
        /// The aliases reuse values 1 to 6. For example, ShoppingCartPendings equals CreatingOrder,
        /// 6, and Destroyed (7) has no alias.
        /// </summary>
        Ready = CanBeDestroyed,
        DownloadPendings = DownloadingCaseFile,
        UploadPendings = UploadingCaseFile,
        DownloadPendingsLogOutPossible = DownloadingAdditionalFile,
        UploadPendingsLogOutPossible = UploadingAdditionalFile,
        ShoppingCartPendings = CreatingOrder,
    }

    public enum SiEPortalLabProfileMessage
    {
        None,
        StartupFailed,
        StartedSuccessfully,
        DataSelectionFailed,
        DataFromServer,
        DataFromFileSystem,
        UpdatesPresent,
        UpdatesMissing,
    }

    public enum SiEPortalUserType
    {
        /// <summary>
        /// Explicit values make Unknown the default 0, which matches the initial user type in
        /// SiCPortalUserLoginData.
        /// </summary>
        Unknown = 0,

        DentistUser = 1,
        LabUser = 2,
    }

    public enum SiEPortalVisibilityMode
    {
        /// <summary>
        /// None is 0, so an unset visibility field reads None rather than Hidden.
        /// </summary>
        None,
        Hidden,
        Visible,
    }
}
