/*
 * Root view model: it builds the child view models for login, client selection, document scanning
 * and the two fingerprint screens, and exposes ViewType for switching between views.
 */
using PelvoRix.DesktopClient.Common.Service;
using PelvoRix.FingerprintScanner;

namespace PelvoRix.DesktopClient.ViewModels
{
    class MainViewModel : ViewModelBase
    {
        private ViewType viewType;

        public UserLoginViewModel UserLoginVM { get; private set; }
        public UserSelectionViewModel UserSelectionVM { get; private set; }
        public ScanViewModel ScanVM { get; private set; }
        public FingerprintViewModel FingerPrintEnrollVM { get; private set; }
        public FingerprintViewModel FingerPrintIdentifyVM { get; private set; }

        /// <summary>
        /// The setter raises PropertyChanged only when the view type actually changes.
        /// </summary>
        public ViewType ViewType
        {
            get
            {
                return viewType;
            }

            set
            {
                if (viewType != value)
                {
                    viewType = value;

                    this.OnPropertyChanged("ViewType");
                }
            }
        }

        public MainViewModel()
        {
            this.UserLoginVM = new UserLoginViewModel();
            this.UserSelectionVM = new UserSelectionViewModel();
            this.ScanVM = new ScanViewModel();
            // The constructor already stores the mode, so the assignment on the next line repeats
            // the same value. Each fingerprint view model also creates its own
            // UserSelectionViewModel, separate from UserSelectionVM here.
            this.FingerPrintEnrollVM = new FingerprintViewModel(FingerprintMode.Enroll);
            this.FingerPrintEnrollVM.Mode = FingerprintMode.Enroll;
            this.FingerPrintIdentifyVM = new FingerprintViewModel(FingerprintMode.Identify);
            this.FingerPrintIdentifyVM.Mode = FingerprintMode.Identify;
        }
    }
}
