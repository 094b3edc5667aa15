/*
 * Collects a server address, user name and password, and signs in through DataAccess without
 * blocking the caller. The view passes the password in through PasswordUpdated and clears its box
 * through PasswordHelper, which must be set before Initialize runs. Login checks the inputs on the
 * calling thread and copies the address into DataAccess so the sign-in uses it. It then makes the
 * server call on a task. The outcome lands in Message, IsLoggedIn and the LoggedIn event, and
 * IsLoggingIn, which disables LoginCommand, is reset on every path.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading.Tasks;
using System.Windows.Input;
using PelvoRix.DesktopClient.Common.Service;
using PelvoRix.DesktopClient.Logic;

namespace PelvoRix.DesktopClient.ViewModels
{
    /// <summary>
    /// Signs the user in to the server at the address given. The password comes from the view
    /// through PasswordUpdated, since a PasswordBox can't be bound.
    /// </summary>
    class UserLoginViewModel : ViewModelBase
    {
        private ICommand loginCommand;
        /// <summary>
        /// Replaced at each change in the box; it stays null until the view first reports a change,
        /// and Login reads whatever was stored last.
        /// </summary>
        private SecureString password;
        private string userName;
        private string serverAddress;
        private string message = String.Empty;
        /// <summary>
        /// While this is true, LoginCommand reports that it can't execute, so a second sign-in
        /// can't be started from the bound button.
        /// </summary>
        private bool isLoggingIn;
        private bool isLoggedIn;

        public IPasswordHelper PasswordHelper { get; set; }

        /// <summary>
        /// Raised off the UI thread once the sign-in has succeeded.
        /// </summary>
        public event EventHandler<EventArgs> LoggedIn;

        public ICommand LoginCommand
        {
            get
            {
                if (loginCommand == null)
                {
                    // Created on first use and then reused, so every binding gets the same
                    // command.
                    loginCommand = new RelayCommand(param => this.Login(), param => !this.IsLoggingIn);
                }
                return loginCommand;
            }
        }

        public string UserName
        {
            get
            {
                return userName;
            }
            set
            {
                if (userName != value)
                {
                    userName = value;
                    OnPropertyChanged("UserName");
                }
            }
        }

        public string ServerAddress
        {
            get
            {
                return serverAddress;
            }
            set
            {
                if (serverAddress != value)
                {
                    serverAddress = value;
                    OnPropertyChanged("ServerAddress");
                }
            }
        }

        public string Message
        {
            get
            {
                return message;
            }
            set
            {
                if (message != value)
                {
                    message = value;
                    OnPropertyChanged("Message");
                }
            }
        }

        public bool IsLoggingIn
        {
            get
            {
                return isLoggingIn;
            }
            set
            {
                if (isLoggingIn != value)
                {
                    isLoggingIn = value;
                    OnPropertyChanged("IsLoggingIn");
                }
            }
        }

        public bool IsLoggedIn
        {
            get
            {
                return isLoggedIn;
            }
            set
            {
                if (isLoggedIn != value)
                {
                    isLoggedIn = value;
                    OnPropertyChanged("IsLoggedIn");
                }
            }
        }

        /// <summary>
        /// Starts from the saved server address and an empty password box.
        /// </summary>
        public void Initialize()
        {
            ServerAddress = DataAccess.Instance.ServerAddress;
            // PasswordHelper must already be set here, or this line throws a
            // NullReferenceException.
            PasswordHelper.ClearPassword();
        }

        public void PasswordUpdated(object sender, PasswordUpdatedEventArgs e)
        {
            password = e.Password;
        }

        private void Login()
        {
            // A name of only whitespace counts as missing, and so does an empty SecureString,
            // whose Length is 0.
            if (String.IsNullOrWhiteSpace(UserName) || password == null || password.Length == 0)
            {
                Message = "Please enter your user name and password.";
                return;
            }

            IsLoggingIn = true;
            Message = "Signing in ...";
            // The name and the plain password are copied before the task starts, so edits made
            // during the sign-in don't change what is sent.
            string name = UserName;
            string plainPassword = ToPlainText(password);
            // Set before the task starts, so that DataAccess.Login builds its endpoint from the
            // address entered here; this also updates the stored setting.
            DataAccess.Instance.ServerAddress = ServerAddress;

            // With the default scheduler this runs on a thread-pool thread, so Message, IsLoggedIn
            // and IsLoggingIn are all set from there.
            Task.Factory.StartNew(() =>
            {
                try
                {
                    // False means the server returned no user, so the refusal text is shown; a
                    // failed call throws instead and ends up in the catch below.
                    if (DataAccess.Instance.Login(name, plainPassword))
                    {
                        Message = String.Empty;
                        IsLoggedIn = true;
                        if (LoggedIn != null)
                            LoggedIn(this, EventArgs.Empty);
                    }
                    else
                    {
                        Message = "The server refused this user name and password.";
                    }
                }
                catch (Exception ex)
                {
                    // Network and service faults show their own text instead of the refusal
                    // message.
                    Message = ex.Message;
                }
                finally
                {
                    // Reset on success, on refusal and on failure alike, so the command can run
                    // again.
                    IsLoggingIn = false;
                }
            });
        }

        private static string ToPlainText(SecureString secure)
        {
            // The BSTR holds the password unencrypted in unmanaged memory, so ZeroFreeBSTR in the
            // finally overwrites it even if the conversion throws.
            IntPtr text = Marshal.SecureStringToBSTR(secure);
            try
            {
                return Marshal.PtrToStringBSTR(text);
            }
            finally
            {
                Marshal.ZeroFreeBSTR(text);
            }
        }
    }
}
