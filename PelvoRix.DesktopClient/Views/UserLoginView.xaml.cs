using System;
using System.Windows;
using System.Windows.Controls;
using PelvoRix.DesktopClient.Common.Service;

namespace PelvoRix.DesktopClient.Views
{
    /// <summary>
    /// Hands the password on to its view model through PasswordUpdated at every change, since a
    /// PasswordBox can't be bound.
    /// </summary>
    public partial class UserLoginView : UserControl, IPasswordHelper
    {
        public UserLoginView()
        {
            InitializeComponent();
        }

        public event EventHandler<PasswordUpdatedEventArgs> PasswordUpdated;

        public void ClearPassword()
        {
            passwordBox1.Clear();
        }

        private void passwordBox1_PasswordChanged(object sender, RoutedEventArgs e)
        {
            if (PasswordUpdated != null)
            {
                PasswordUpdated(this, new PasswordUpdatedEventArgs(passwordBox1.SecurePassword));
            }
        }
    }
}
