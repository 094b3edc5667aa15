/*
 * Exercises the sign-in and client selection view models against the shared test server. Sign_in
 * moves one view model from an empty password through a refused login to a successful one. It uses
 * a counting IPasswordHelper and SecureString passwords, and waits on IsLoggingIn and the LoggedIn
 * event. Find_and_select_a_client logs in through DataAccess first, then searches, selects and
 * clears a client and checks the mode that disables searching.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Security;
using System.Threading;
using PelvoRix.DesktopClient;
using PelvoRix.DesktopClient.Common.Service;
using PelvoRix.DesktopClient.Logic;
using PelvoRix.DesktopClient.ViewModels;
using Xunit;

namespace PelvoRix.Tests
{
    [Collection("server")]
    public class ViewModelTests
    {
        private readonly ServerFixture server;

        public ViewModelTests(ServerFixture server)
        {
            this.server = server;
        }

        /// <summary>Stands in for the sign-in view's password box.</summary>
        private class PasswordBox : IPasswordHelper
        {
            /// <summary>
            /// Counts ClearPassword calls, so the test can check how many times the view model
            /// cleared the box.
            /// </summary>
            public int Cleared;

            public void ClearPassword()
            {
                Cleared++;
            }
        }

        /// <summary>
        /// Builds the SecureString one character at a time, in the form PasswordUpdatedEventArgs
        /// carries.
        /// </summary>
        private static SecureString Secure(string text)
        {
            SecureString secure = new SecureString();
            foreach (char c in text) secure.AppendChar(c);
            return secure;
        }

        [Fact]
        public void Sign_in()
        {
            string address = DataAccess.Instance.ServerAddress;
            PasswordBox box = new PasswordBox();
            UserLoginViewModel vm = new UserLoginViewModel { PasswordHelper = box };
            // Initialize copies the DataAccess server address and clears the password box once.
            vm.Initialize();
            Assert.Equal(address, vm.ServerAddress);
            Assert.Equal(1, box.Cleared);

            ManualResetEvent loggedIn = new ManualResetEvent(false);
            vm.LoggedIn += (s, e) => loggedIn.Set();
            vm.UserName = "scanner";
            // With a user name but no password yet, the command only sets a prompt message.
            vm.LoginCommand.Execute(null);
            Assert.Equal("Please enter your user name and password.", vm.Message);

            vm.PasswordUpdated(box, new PasswordUpdatedEventArgs(Secure("wrong")));
            vm.LoginCommand.Execute(null);
            // Waits up to ten seconds for IsLoggingIn to fall before reading the outcome.
            SpinWait.SpinUntil(() => !vm.IsLoggingIn, 10000);
            Assert.Equal("The server refused this user name and password.", vm.Message);
            Assert.False(vm.IsLoggedIn);

            vm.PasswordUpdated(box, new PasswordUpdatedEventArgs(Secure("scan123")));
            vm.LoginCommand.Execute(null);
            // Waits up to ten seconds for LoggedIn; on this server, "scanner" has UserId 1.
            Assert.True(loggedIn.WaitOne(10000));
            Assert.True(vm.IsLoggedIn);
            Assert.Equal(1, DataAccess.Instance.User.UserId);
        }

        [Fact]
        public void Find_and_select_a_client()
        {
            // Searching needs a logged-in DataAccess.
            Assert.True(DataAccess.Instance.Login("scanner", "scan123"));
            UserSelectionViewModel vm = new UserSelectionViewModel();
            int selectionChanges = 0;
            vm.PropertyChanged += (s, e) => { if (e.PropertyName == "IsClientSelected") selectionChanges++; };

            vm.FirstName = "John";
            vm.LastName = "car";
            vm.SearchCommand.Execute(null);
            Assert.Equal(new[] { 3 }, vm.Found.Select(c => c.ClientId));

            vm.SelectedClient = vm.Found[0];
            Assert.True(vm.IsClientSelected);
            Assert.NotNull(vm.SelectedClient.Photo);
            vm.SelectedClient = null;
            Assert.False(vm.IsClientSelected);
            // Selecting a client and clearing the selection each raise IsClientSelected, giving
            // two changes.
            Assert.Equal(2, selectionChanges);

            vm.Mode = SelectionMode.DisplayOnly;
            // In DisplayOnly mode the search command cannot run.
            Assert.False(vm.SearchCommand.CanExecute(null));
        }
    }
}
