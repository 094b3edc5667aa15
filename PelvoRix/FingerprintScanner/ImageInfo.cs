/*
 * Groups an image's size, Bitmap, raw bytes, resolution, template bytes and quality, all set once
 * by the constructor.
 */
using System.Drawing;

namespace PelvoRix.FingerprintScanner {

  public class ImageInfo {

    /// <summary>
    /// Height comes first and width fifth; values are stored unchecked, and the arrays are kept by
    /// reference, not copied.
    /// </summary>
    public ImageInfo(int height, Bitmap image, byte[] rawImage, int resolution, int width,
      byte[] templateBuffer, int templateQuality) {
      Height = height;
      Image = image;
      RawImage = rawImage;
      Resolution = resolution;
      Width = width;
      TemplateBuffer = templateBuffer;
      TemplateQuality = templateQuality;
    }

    public int Height { get; private set; }
    public Bitmap Image { get; private set; }
    public byte[] RawImage { get; private set; }
    public int Resolution { get; private set; }
    public int Width { get; private set; }

    public byte[] TemplateBuffer { get; private set; }
    public int TemplateQuality { get; private set; }
  }
}
