namespace LansaBex
{
    /// <summary>
    /// Enumeration of the possible processing times.
    /// <br />
    /// Auflistung der möglichen Bearbeitungszeiten
    /// </summary>
    public enum SiEPortalDateTimeMessage
    {
        None,

        Requested,

        Received,

        ReceiveFailed,
    }


    /// <summary>
    /// Enumeration of the possible event messages.
    /// <br />
    /// Auflistung der möglichen Infomeldungen
    /// </summary>
    public enum SiEPortalCaseInfoMessage
    {
        /// <summary>
        /// Because None is -1, CaseInfoStarted is 0. A zero-initialized value therefore reads as
        /// CaseInfoStarted, not None.
        /// </summary>
        None = -1,

        CaseInfoStarted,

        CloseCase,

        RequestCaseInfo,

        /// <summary>
        /// These aliases have the same values as CloseCase (1) and RequestCaseInfo (2).
        /// </summary>
        CaseClosed = CloseCase,

        CaseInfoRequested = RequestCaseInfo,
    }

    /// <summary>
    /// Enumeration of the possible case statuses
    /// <br />
    /// Auflistung der möglichen Fallstatus.
    /// <br />
    /// </summary>
    public enum SiEPortalCaseStatus
    {
        /// <summary>
        /// None is 0, the default. Closed and Open below are aliases, not new states.
        /// </summary>
        None,

        CaseClosed,

        CaseOpen,

        Closed = CaseClosed,

        Open = CaseOpen,
    }
}
