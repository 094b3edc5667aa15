/*
 * A fingerprint image's bytes together with its Height, Width and Res values.
 */
namespace PelvoRix.DesktopClient.Common.Model
{
    public class FingerprintInfoModel
    {
        public byte[] FingerPrintImage { get; set; }
        public int Height { get; set; }
        public int Width { get; set; }
        public int Res { get; set; }
    }
}
