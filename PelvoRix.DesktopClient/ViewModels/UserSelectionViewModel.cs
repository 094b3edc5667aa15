/*
 * Lets the user search clients by name and pick one from the results. Search clears the selection
 * and the list, refills Found from DataAccess, and reports either a count or the error in Message.
 * The search runs synchronously on the calling thread.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Input;
using PelvoRix.DesktopClient.Common.Model;
using PelvoRix.DesktopClient.Logic;

namespace PelvoRix.DesktopClient.ViewModels
{
    /// <summary>
    /// Finds clients by first and last name and holds the one selected, which other screens work on.
    /// </summary>
    class UserSelectionViewModel : ViewModelBase
    {
        private ICommand searchCommand;
        private SelectionMode mode;
        private string firstName;
        private string lastName;
        private string message = String.Empty;
        private ClientModel selectedClient;

        public UserSelectionViewModel()
        {
            // Created once and afterwards only cleared and refilled, so bindings to this
            // collection stay attached across searches.
            Found = new ObservableCollection<ClientModel>();
        }

        public ObservableCollection<ClientModel> Found { get; private set; }

        /// <summary>
        /// Searching is only for the Search mode.
        /// </summary>
        public ICommand SearchCommand
        {
            get
            {
                if (searchCommand == null)
                {
                    // The predicate reads Mode at each requery, so a change of mode shows in the
                    // button only when WPF next requeries.
                    searchCommand = new RelayCommand(param => this.Search(), param => this.Mode == SelectionMode.Search);
                }
                return searchCommand;
            }
        }

        public SelectionMode Mode
        {
            get
            {
                return mode;
            }
            set
            {
                if (mode != value)
                {
                    mode = value;
                    OnPropertyChanged("Mode");
                }
            }
        }

        public string FirstName
        {
            get
            {
                return firstName;
            }
            set
            {
                if (firstName != value)
                {
                    firstName = value;
                    OnPropertyChanged("FirstName");
                }
            }
        }

        public string LastName
        {
            get
            {
                return lastName;
            }
            set
            {
                if (lastName != value)
                {
                    lastName = value;
                    OnPropertyChanged("LastName");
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

        public ClientModel SelectedClient
        {
            get
            {
                return selectedClient;
            }
            set
            {
                if (selectedClient != value)
                {
                    selectedClient = value;
                    OnPropertyChanged("SelectedClient");
                    // IsClientSelected is derived from selectedClient and has no setter, so its
                    // change has to be raised here along with the selection's.
                    OnPropertyChanged("IsClientSelected");
                }
            }
        }

        public bool IsClientSelected
        {
            get
            {
                return selectedClient != null;
            }
        }

        private void Search()
        {
            // Cleared first so that no client from an earlier search stays selected when this
            // search finds nothing or fails.
            SelectedClient = null;
            Found.Clear();
            try
            {
                // DataAccess returns a finished list, so a failure throws before anything is added
                // and Found stays empty.
                foreach (ClientModel client in DataAccess.Instance.GetClientFromFirstNameLastName(FirstName, LastName))
                {
                    Found.Add(client);
                }
                // For example, three rows give "3 client[s] found." and zero rows give "0
                // client[s] found.".
                Message = Found.Count.ToString() + " client[s] found.";
            }
            catch (Exception ex)
            {
                // Errors from the server call become the message instead of escaping the command.
                Message = ex.Message;
            }
        }
    }
}
