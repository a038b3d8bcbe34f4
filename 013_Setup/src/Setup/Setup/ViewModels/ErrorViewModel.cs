/*
 * Holds the texts and close command for a window that tells the user why setup cannot start. The
 * constructor maps an ErrorReason to a localized message from the SetupLauncher resources and sets
 * the exit button text for every reason. The view binds to these properties and to CloseCommand,
 * which calls whatever CloseAction the view assigned.
 */
#region ***  using   ***
using System;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System.Windows.Input;
#endregion

namespace galralix.cadcam.setuplauncher.Viewmodels
{
    using galralix.cadcam.setuplauncher.Resources;

    /// <summary>
    /// This classis the ViewModel for showing informations to the user.
    /// </summary>
    internal class ErrorViewModel : ViewModelBase
    {

        #region ---  UI properties  ---

        public bool CanClose { get; set; }

        public String Title { get; set; }

        public String ErrorText { get; set; }

        public String ProductText { get; set; }

        public String ExitButtonText { get; set; }

        private ICommand _closeCommand;

        #endregion

        #region  ---  closeCommand  ---

        /// <summary>
        /// Created on first read and reused afterwards, so every binding gets the same command
        /// instance.
        /// </summary>
        public ICommand CloseCommand
        {
            get
            {
                if (_closeCommand == null)
                {
                    _closeCommand = new RelayCommand(closeWindow);
                }
                return _closeCommand;
            }
        }

        public Action CloseAction { get; set; }

        #endregion

        #region  ---  constructor  ---

        /// <summary>
        /// constructor for creating this view
        /// </summary>
        public ErrorViewModel(ErrorReason errortype)
        {
            ExitButtonText = SetupLauncher.EXIT_BUTTON_CONTENT;

            // Each listed reason sets ErrorText; break and return both end the constructor here,
            // since nothing follows the switch. A reason outside the list leaves ErrorText null.
            switch (errortype)
            {
                case ErrorReason.StartedFromUNCPath:
                    ErrorText = SetupLauncher.STARTED_FROM_UNC_PATH;
                    break;
                case ErrorReason.InsufficientRights:
                    ErrorText = SetupLauncher.STARTED_WITHOUT_ADMIN_RIGHTS;
                    break;
                case ErrorReason.UnsupportedOSVersion:
                    ErrorText = SetupLauncher.OPERATINGSYSTEM_VERSION_NOT_SUPPORTED;
                    break;
                case ErrorReason.Windows7RTM:
                    ErrorText = SetupLauncher.WINDOWS_7_RTM_VERSION;
                    return;
                case ErrorReason.VerificationError:
                    ErrorText = SetupLauncher.VERIFICATION_FAILED;
                    return;
                case ErrorReason.InstallSpaceShortage:
                    ErrorText = SetupLauncher.INSTALL_SPACE_SHORTAGE;
                    return;
                case ErrorReason.CacheSpaceShortage:
                    ErrorText = SetupLauncher.PACKAGE_CACHE_SHORTAGE;
                    return;
                default :
                    return;
            }

        }

        #endregion

        #region  ---  close  ---

        /// <summary>
        /// CloseAction must be assigned by the view before the command runs, because it is invoked
        /// without a null check.
        /// </summary>
        private void closeWindow()
        {
            CloseAction();
        }


        #endregion

    }
}
