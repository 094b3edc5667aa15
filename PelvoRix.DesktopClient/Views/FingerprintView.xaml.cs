/*
 * Code-behind for the fingerprint screen; Mode switches it between enrolling and identifying.
 */
using System.Windows;
using System.Windows.Controls;
using PelvoRix.DesktopClient.ViewModels;

namespace PelvoRix.DesktopClient.Views
{
    public partial class FingerprintView : UserControl
    {
        /// <summary>
        /// Kept only so that the getter returns what was last set.
        /// </summary>
        private FingerprintMode mode;

        public FingerprintView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The upload button is for enrollment only.
        /// </summary>
        public FingerprintMode Mode
        {
            get
            {
                return mode;
            }
            set
            {
                mode = value;
                // Collapsed, unlike Hidden, also frees the button's layout space when the mode is
                // Identify.
                uploadButton.Visibility = value == FingerprintMode.Enroll ? Visibility.Visible : Visibility.Collapsed;
            }
        }
    }
}
