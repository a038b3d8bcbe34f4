/*
 * Serializable carrier for the settings and results of a file dialog. It holds the dialog type,
 * filter, default extension and the validation and prompt switches, plus the chosen file names and
 * a nullable result.
 */
using System;
using System.Collections.Generic;

namespace VelleVan.Consts
{
    [Serializable]
    public class SiSFileDialogData
    {
        #region Content
        public SiEFileDialogType m_eFileDialogType;
        public bool m_bAddExtension;
        public bool m_bCheckFileExists;
        public bool m_bCheckPathExists;
        public string m_sDefaultExt;
        public bool m_bMultiSelect;
        public List<string> m_aFileNames;
        public string m_sFilter;
        public int m_iFilterIndex;
        public string m_sInitialDirectory;
        public int m_iOptions;
        public List<string> m_aSafeFileNames;
        public string m_sTitle;
        public bool m_bValidateNames;
        public bool m_bRestoreDirectory;
        public bool m_bReadOnlyChecked;
        public bool m_bShowReadOnly;
        public bool m_bCreatePrompt;
        public bool m_bOverwritePrompt;
        public bool? m_bResult;
        /// <summary>
        /// The show-file-dialog handler sets this to the native struct that the rest of the object
        /// was translated from.
        /// </summary>
        public IntPtr m_pData;
        #endregion //Content
    }
}
