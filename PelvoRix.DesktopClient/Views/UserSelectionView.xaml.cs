using System.Windows;
using System.Windows.Controls;

namespace PelvoRix.DesktopClient.Views
{
    public partial class UserSelectionView : UserControl
    {
        private ViewModels.SelectionMode mode;

        public UserSelectionView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Search shows the name fields and the search button; DisplayOnly hides them.
        /// </summary>
        public ViewModels.SelectionMode Mode
        {
            get
            {
                return mode;
            }
            set
            {
                mode = value;
                searchPanel.Visibility = value == ViewModels.SelectionMode.Search ? Visibility.Visible : Visibility.Collapsed;
            }
        }
    }
}
