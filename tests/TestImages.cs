using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PelvoRix.Tests
{
    /// <summary>Makes the image files that the stand-in scanner and fingerprint reader read.</summary>
    static class TestImages
    {
        public static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>Rings of ridges, as a print shows them; rings = 0 gives a blank page.</summary>
        public static void Save(string path, int rings, int width = 200, int height = 250)
        {
            using (Bitmap image = new Bitmap(width, height))
            using (Graphics g = Graphics.FromImage(image))
            using (Pen ridge = new Pen(Color.Black, 3))
            {
                g.Clear(Color.White);
                for (int r = 1; r <= rings; r++)
                    g.DrawEllipse(ridge, width / 2 - r * 7, height / 2 - r * 9, r * 14, r * 18);
                image.Save(path, ImageFormat.Png);
            }
        }
    }
}
