/*
 * Serializable payload for a message box. It holds short and long text, caption, error code, type
 * and flags, an auto-close timeout, the result, exception origin details, four custom button
 * labels, optional list or table content and a raw data pointer.
 */
using System;
using System.Collections.Generic;

namespace VelleVan.Consts
{
    [Serializable]
    public class SiSMessageBoxData
    {
        public System.String sText;							//!< Text string (shortened)
        public System.String sTextLong;						//!< Text string
        public System.String sCaption;
        public System.String sErrorCode;
        public EMessageBoxType eType;
        public EMessageBoxFlags eFlags;
        /// <summary>
        /// Starts at 0. The type shows no other default timeout value.
        /// </summary>
        public UInt32 uiAutoCloseTimeout = 0;
        public EMessageBoxResult eResult;
        public UInt32 uiThreadID = 0;
        public System.String sExcClassName;
        public System.String sExcFileName;
        public UInt32 uiExcCodeLine = 0;
        public System.String sExcHistoryTrace;
        public System.String sLabelCustBtnOne;
        public System.String sLabelCustBtnTwo;
        public System.String sLabelCustBtnThree;
        public System.String sLabelCustBtnFour;

        /// <summary>
        /// Defaults to false. eListControlType and aListTextData describe the list content that
        /// goes with this flag.
        /// </summary>
        public bool bIsTableRepresentation = false;
        public SiEListControlType eListControlType;

        public System.Collections.Generic.List<SiSListTextData> aListTextData;

        /// <summary>
        /// Opaque pointer that starts as IntPtr.Zero. Only the address travels with this object;
        /// nothing here owns or frees it.
        /// </summary>
        public System.IntPtr pData = IntPtr.Zero;
    }
}
