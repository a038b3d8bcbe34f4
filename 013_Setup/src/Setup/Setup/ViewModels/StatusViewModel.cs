/*
 * Exposes one bindable status string for the launcher, raising PropertyChanged only when the text
 * actually changes; construction only writes trace entries.
 */
#region ***   using  ***
using GalaSoft.MvvmLight;
using NLog;
#endregion

namespace galralix.cadcam.setuplauncher.Viewmodels
{
    internal class StatusViewModel : ViewModelBase
    {

        /// <summary>
        /// Static, so each new instance reassigns the same shared logger.
        /// </summary>
        private static Logger logger;

        private string _statusText;

        public string StatusText
        {
            get => _statusText;

            set
            {

                if ( _statusText != value )
                {
                    _statusText = value;
                    RaisePropertyChanged("StatusText");
                }
            }
        }

        public StatusViewModel()
        {
            logger = LogManager.GetLogger("StatusViewModel");
            logger.Trace("Begin StatusViewModel()");

            logger.Trace("End StatusViewModel()");
        }


    }
}
