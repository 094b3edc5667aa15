/*
 * Pairs a WPF BitmapImage with a System.Drawing Bitmap so one image can be held in both forms.
 */
namespace PelvoRix.DesktopClient.ViewModels
{
    class ImageList
    {
        public System.Windows.Media.Imaging.BitmapImage Image
        {
            get;
            set;
        }

        public System.Drawing.Bitmap bitMapImage
        {
            get;
            set;
        }
    }
}
