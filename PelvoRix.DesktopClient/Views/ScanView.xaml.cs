/*
 * Code-behind for the scanning screen; it only loads its XAML content.
 */
using System.Windows.Controls;

namespace PelvoRix.DesktopClient.Views
{
    public partial class ScanView : UserControl
    {
        public ScanView()
        {
            InitializeComponent();
        }
    }
}
