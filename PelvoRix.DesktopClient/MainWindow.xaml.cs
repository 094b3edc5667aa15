/*
 * The main window, whose constructor only loads its XAML-defined content.
 */
using System.Windows;

namespace PelvoRix.DesktopClient
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }
    }
}
