// Stand-in for the fingerprint reader SDK (a device that can't be had here): a captured finger
// image and an enrolled template.
using System.Drawing;

namespace GriauleFingerprintLibrary.DataTypes
{
    public class FingerprintRawImage
    {
        public Bitmap Image { get; internal set; }

        /// <summary>8-bit grey pixels, row by row.</summary>
        public byte[] RawImage { get; internal set; }
        public int Width { get; internal set; }
        public int Height { get; internal set; }
        public int Resolution { get; internal set; }
    }
}

namespace GriauleFingerprintLibrary.Extended
{
    public class FingerprintTemplate
    {
        public byte[] Buffer { get; internal set; }
        public int Quality { get; internal set; }
    }
}
