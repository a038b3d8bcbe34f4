namespace LansaBex
{
    public enum SiEPortalConfigScope
    {
        /// <summary>
        /// System is 0 and is the default.
        /// </summary>
        System, User,
    }

    public enum SiEPortalClientType
    {
        /// <summary>
        /// There is no portal client.
        /// </summary>
        Unknown,

        /// <summary>
        /// The CerecConnect portal client for sending an order.
        /// </summary>
        CerecConnectOrder,

        /// <summary>
        /// The CerecConnect portal client for managing the configurations.
        /// </summary>
        CerecConfig,

        /// <summary>
        /// The inLab portal client.
        /// </summary>
        InLab,

        /// <summary>
        /// The CerecConnect portal client for dental technician's service.
        /// </summary>
        DateTimeService,

        /// <summary>
        /// The CEREC portal client for chat interaction
        /// </summary>
        Chat,

        /// <summary>
        /// The CEREC portal client for modifying case informations
        /// </summary>
        CaseInfo,

        /// <summary>
        /// The CEREC portal client for lab profile editing
        /// </summary>
        LabProfile,

        // names the portal controller uses
        CerecModule_Generic = CerecConnectOrder,
        CerecModule_OrderEntry = CerecConfig,
        InLabOrder = InLab,
        DateTime = DateTimeService,
        /// <summary>
        /// The aliases above reuse values 1 to 4. InLabReceiveOrder is LabProfile + 1 = 8, a value
        /// no other member uses. A member appended after LabProfile would collide with it.
        /// </summary>
        InLabReceiveOrder = LabProfile + 1,
    }
}
