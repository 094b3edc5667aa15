/*
 * Starts the desktop client by building one MainWindow and binding each of its views to the
 * matching child of a single MainViewModel. It also sets the user-selection and fingerprint modes
 * for each screen and hooks window events to view-model setup. Password changes go from the login
 * view to the login view model through PasswordUpdated. After login succeeds, the scan view model
 * loads user info. When the window loads, TWAIN is initialized with a message hook on that window.
 */
using System;
using System.Windows;
using PelvoRix.DesktopClient.Common.Model;
using PelvoRix.DesktopClient.Common.Service;
using PelvoRix.DesktopClient.ViewModels;
using System.Security;
using PelvoRix.DocumentScanner;
using TwainDotNet;
using TwainDotNet.Wpf;



namespace PelvoRix.DesktopClient
{
    /// <summary>
    /// Carries the password as a SecureString from the login view to the login view model's
    /// handler.
    /// </summary>
    public class PasswordUpdatedEventArgs : EventArgs
    {
        public PasswordUpdatedEventArgs(SecureString password)
        {
            Password = password;
        }

        public SecureString Password { get; private set; }
    }
   
    public partial class App : Application
    {

        /// <summary>
        /// The view model is created with the App, the window in OnStartup once the App exists, so
        /// that the App tracks it and shuts down when it closes; each screen gets its own child
        /// view model as DataContext.
        /// </summary>
        MainWindow w;
        MainViewModel vm = new MainViewModel();

        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            w = new MainWindow();

         
            w.DataContext = vm; 
            w.UserLoginView.DataContext = vm.UserLoginVM;
            // Gives the login view model a reference back to its view, so it can work with the
            // password box through that view.
            vm.UserLoginVM.PasswordHelper = w.UserLoginView;
            w.scanView.DataContext = vm.ScanVM;
            w.userSelectionView.DataContext = vm.UserSelectionVM;
            w.fingerprintEnrollView.DataContext = vm.FingerPrintEnrollVM;
            // Enrollment and scanning both search for a user, and the scan screen sets Search on
            // its view model as well as its view.
            w.fingerprintEnrollView.userSelection.Mode = SelectionMode.Search;
            w.scanView.userSelection.Mode = SelectionMode.Search;
            w.scanView.userSelection.DataContext = vm.ScanVM.UserSelectionVM;
            vm.ScanVM.UserSelectionVM.Mode = SelectionMode.Search;
            w.fingerprintEnrollView.userSelection.DataContext = vm.FingerPrintEnrollVM.UserSelectionVM;
            w.fingerprintEnrollView.Mode = FingerprintMode.Enroll;
            vm.FingerPrintIdentifyVM.Mode = ViewModels.FingerprintMode.Identify;
            w.fingerprintIdentifyView.DataContext = vm.FingerPrintIdentifyVM;
            // During identification the selection control only shows the matched user and offers
            // no search.
            w.fingerprintIdentifyView.userSelection.Mode = SelectionMode.DisplayOnly;
            w.fingerprintIdentifyView.Mode = FingerprintMode.Identify;

         
            w.UserLoginView.PasswordUpdated += new EventHandler<PasswordUpdatedEventArgs>(vm.UserLoginVM.PasswordUpdated);

            // Login setup waits until the password box exists, so Initialize can act on a loaded
            // control.
            w.UserLoginView.passwordBox1.Loaded += new RoutedEventHandler(passwordBox1_Loaded);
            w.fingerprintIdentifyView.userSelection.DataContext = vm.FingerPrintIdentifyVM.UserSelectionVM;
            vm.UserLoginVM.LoggedIn += new EventHandler<EventArgs>(UserLoginVM_LoggedIn);
            // All handlers are attached before ShowDialog, which does not return until the window
            // closes, and Loaded fires during that call.
            w.Loaded += new RoutedEventHandler(w_Loaded);
            
            w.ShowDialog();  // Shows Modal window. 
        }

        private void UserLoginVM_LoggedIn(object sender, EventArgs e)
        {
            vm.ScanVM.InitializeUserInfo();
        }

        private void passwordBox1_Loaded(object sender, RoutedEventArgs e)
        {
            vm.UserLoginVM.Initialize();        
        }

        private void w_Loaded(object sender, RoutedEventArgs e)
        {
            // TWAIN gets a message hook on the window, so it is set up on Loaded, when the window
            // has been shown.
            vm.ScanVM.InitializeTwain(new WpfWindowMessageHook(w));
        }

    }

}
