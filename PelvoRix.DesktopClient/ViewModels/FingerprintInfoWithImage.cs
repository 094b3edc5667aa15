/*
 * Pairs a fingerprint's model data with its bitmap image, so both can be shown together.
 */
using System.Windows.Media.Imaging;
using PelvoRix.DesktopClient.Common.Model;


namespace PelvoRix.DesktopClient.ViewModels
{
    public class FingerprintInfoWithImage
    {
        public BitmapImage FPImage
        {
            get;
            set;
        }

        public FingerprintInfoModel FPInfoModel
        {
            get;
            set;
        }
    }

}
