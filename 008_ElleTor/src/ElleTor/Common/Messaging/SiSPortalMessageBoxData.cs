using System;

namespace LansaBex
{
    /// <summary>
    /// Parameters of the message box
    /// <br />
    /// Parameter der MessageBox
    /// </summary>
    public class SiSPortalMessageBoxData
    {
        #region Constants.

        /// <summary>
        /// Flags supplementing the message box type.
        /// <br />
        ///  Flags ergänzend zu den Messagebox-Typen.
        /// </summary>
        public enum EPortalMessageBoxFlags
        {
            // Supplements the message box type (e.g. Icon information) to the effect
            // that a corresponding note in the dialogue about the set "RememberThisDecision" appears and 
            // then the response is transmitted as a result.

            // Ergänzt den Messagebox-Typ (z.B. Icon Information) um den Hinweis in der 
            // Dialogbox, um sich eine im Dialog gewählte Einstellung merken zu können und 
            // beim nächsten Aufruf hier dann nicht bedienen zu müssen, sondern 
            // den gemerkten Wert als Ergebnis zurückzuliefen.
            eMBF_RememberAnswer = 0x0001,

            /// <summary>
            /// Each flag is a distinct bit, so flags combine with | and are tested with &amp;.
            /// </summary>
            eMBF_AutoClose = 0x0002,         // Closes the dialog automatically after/Schliesst den Dialog automatisch nach autoCloseTimeout s.

            // Blendet in der Messagebox die kleine blaue Zeile mit der Fehlernummer aus
            eMBF_HideErrorCode = 0x0004,

            // Blendet in der Messagebox die Schaltfläche "Send to..." aus
            eMBF_HideSendTo = 0x0008,

            // Blendet alle Buttons aus und zeigt nur den messageboxtext
            eMBF_HideButtons = 0x0010,

            // Flushes the message box acknowledgement queue
            // Verwirft alle bisher abgegebenen Message-Box-Quittungen
            eMBF_Flush = 0x0020,
        }

        /// <summary>
        /// Indicates the selected message box type.
        /// <br />
        /// Gibt den gewählten MessageBox-Typ an.
        /// </summary>
        public enum EPortalMessageBoxType
        {
            // Show OK button.
            eMBT_DefaultButton1   = 0x00000000,
            /// <summary>
            /// A type value packs three fields into one number: the button set (0x0 to 0x6), the
            /// icon (0x10 to 0x40) and the default button (0x100 to 0x300). The ranges do not
            /// overlap, so + and | give the same result. Ok and DefaultButton1 are both 0.
            /// </summary>
            eMBT_Ok               = 0x00000000,

            // Show OK and Cancel buttons.
            eMBT_OkCancel         = 0x00000001,

            // Show Abort, Retry and Ignore buttons.
            eMBT_AbortRetryIgnore = 0x00000002,
            // Show Yes, No and Cancel buttons.
            eMBT_YesNoCancel = 0x00000003,
            // Show Yes and No buttons.
            eMBT_YesNo = 0x00000004,
            // Show Retry and Cancel buttons.
            eMBT_RetryCancel = 0x00000005,
            // Show Cancel, Try Again, Continue buttons.
            eMBT_CancelRetryContinue = 0x00000006,

            // Icon has a stop sign.
            // Icon hat einen Stop.
            eMBT_IconStop = 0x00000010,
            /// <summary>
            /// The aliases share the value 0x10. A switch cannot have a separate case label for
            /// each, and ToString may return any of the names.
            /// </summary>
            eMBT_IconHand = eMBT_IconStop,         // Same as eMBT_IconStop.
            eMBT_IconErrorOk = eMBT_IconStop,      // Same as eMBT_IconStop.
            eMBT_IconError = eMBT_IconStop,        // Same as eMBT_IconStop.

            // Icon hat ein Fragezeichen.
            eMBT_IconQuestion = 0x00000020,
            /// <summary>
            /// 0x20 + 0x04 = 0x24, which is the question icon with Yes and No buttons.
            /// </summary>
            eMBT_IconQuestionYesNo = (eMBT_IconQuestion + eMBT_YesNo),  // Same as eMBT_IconQuestion + eMBT_YesNo.

            //Icon hat ein Ausrufezeichen.
            eMBT_IconExclamation = 0x00000030,
            /// <summary>
            /// 0x30 has both the IconStop (0x10) and IconQuestion (0x20) bits set. The icon is
            /// therefore a field value, not a set of independent bits.
            /// </summary>
            eMBT_IconWarning = eMBT_IconExclamation,    // Same as eMBT_IconExclamation.
            eMBT_IconWarningOk = eMBT_IconExclamation,  // Same as eMBT_IconExclamation.

            // Icon hat ein i in einer runden Umrandung.
            eMBT_IconAsterisk    = 0x00000040,
            eMBT_IconInformationOk = eMBT_IconAsterisk,  // Same as eMBT_IconAsterisk.
            eMBT_IconInformation = eMBT_IconAsterisk,  // Same as eMBT_IconAsterisk.

            // Default Button in the second place counted from left to right.
            // Standard-Button an der zweiten Stelle von links nach rechts gezählt.
            eMBT_DefaultButton2 = 0x00000100,
            // Default Button in the Third place counted from left to right.
            // Standard-Button an der dritten Stelle von links nach rechts gezählt.
            eMBT_DefaultButton3 = 0x00000200,
            // Default Button in the Fourth place counted from left to right..
            // Standard-Button an der vierter Stelle von links nach rechts gezählt.
            eMBT_DefaultButton4 = 0x00000300,

            // names the portal controller uses
            OK = eMBT_Ok,
            OkCancel = eMBT_OkCancel,
            YesNo = eMBT_YesNo,
            YesNoCancel = eMBT_YesNoCancel,
            /// <summary>
            /// Error is 0x10: the stop icon with the OK button set and the first default button.
            /// </summary>
            Error = eMBT_IconError,
            /// <summary>
            /// CancelMessage is 7, one past the last button set (6), and matches no other eMBT_
            /// value. A new button set numbered 7 would collide with it.
            /// </summary>
            CancelMessage = eMBT_CancelRetryContinue + 1,
        }

        /// <summary>
        /// Possible results of the dialog pressing a button.
        /// <br />
        /// Mögliche Ergebnisse des Dialogs beim Drücken eines Buttons
        /// </summary>
        public enum EPortalMessageBoxResult
        {
            /// <summary>
            /// Numbering starts at 1, so an unset eResult (0) matches no named result.
            /// </summary>
            eMBR_Ok = 1,       // OK Button
            eMBR_Cancel = 2,       // Cancel Button
            eMBR_Abort = 3,       // Abort Button
            eMBR_Retry = 4,       // Retry Button
            eMBR_Ignore = 5,       // Ignore Button
            eMBR_Yes = 6,       // Yes Button
            eMBR_No = 7,       // No Button
            eMBR_Close = 8,       // Close Button
            eMBR_Help = 9,       // Help Button
            eMBR_TryAgain = 10,      // Try Again Button
            eMBR_Continue = 11,      // Continue Button

            /// <summary>
            /// 32000 lies far outside the button range 1 to 11, so a timeout is never mistaken for
            /// a button press.
            /// </summary>
            eMBR_Timeout = 32000,        // Automatic closing

            // names the portal controller uses
            OK = eMBR_Ok,
            /// <summary>
            /// These aliases share values with the eMBR_ members above. They add no new results.
            /// </summary>
            Cancel = eMBR_Cancel,
            Yes = eMBR_Yes,
            No = eMBR_No,
        }

        #endregion Constants.

        #region Internal.

        /// <summary>
        /// Individual data fields of the dialog.
        /// <br />
        /// Einzeldatenfelder des Dialogs.
        /// </summary>
        public EPortalMessageBoxType eType;
        /// <summary>
        /// Holds 0, which is no named result, until a result is written into it.
        /// </summary>
        public EPortalMessageBoxResult eResult; // ist Rückgabewert
        /// <summary>
        /// 0 means no flags are set.
        /// </summary>
        public EPortalMessageBoxFlags eFlags;

        public string sText;
        public string sCaption;

        // Dialog will be closed automatically after this amount of ms. If > 0.
        // Dialog wird automatisch nach uiAutoCloseTimeout ms geschlossen, falls > 0
        public uint uiAutoCloseTimeout;

        // Name of file/class, code line number, where the exception has occured
        public string sExcFileName;
        public string sExcClassName;
        /// <summary>
        /// Unsigned, and 0 until set.
        /// </summary>
        public uint uiExcCodeLine;
        public string sExcHistoryTrace;

        // Error number
        public string sErrorCode;

        // Receiving thread
        public uint uiThreadID;

        #endregion Internal.
    }   // public class SiSPortalMessageBoxData
}       // namespace LansaBex
