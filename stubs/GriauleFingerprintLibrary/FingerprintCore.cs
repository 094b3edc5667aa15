// Stand-in for the fingerprint reader SDK (a device that can't be had here), with only the members
// that PelvoRix.Fingerprint.FingerprintScanner calls. Its one sensor reads a finger from the image
// files of the folder that the environment variable FINGERPRINT_IMAGE_DIR names (read when a capture
// starts): each capture takes the next file in name order, and wraps round after the last. The
// template and its quality are computed from the image's pixels; a blank image is a bad print.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using GriauleFingerprintLibrary.DataTypes;
using GriauleFingerprintLibrary.Enums;
using GriauleFingerprintLibrary.Events;
using GriauleFingerprintLibrary.Extended;

namespace GriauleFingerprintLibrary
{
    public class FingerprintCore
    {
        public const string ImageFolderVariable = "FINGERPRINT_IMAGE_DIR";
        private const string SensorName = "File_Sensor";
        private const int Grid = 16;
        private const int RidgeContrast = 8;

        private readonly Dictionary<string, int> nextImage = new Dictionary<string, int>();
        private int capture;

        public event StatusEventHandler onStatus;
        public event FingerEventHandler onFinger;
        public event ImageEventHandler onImage;

        public void Initialize()
        {
        }

        /// <summary>The sensor is always plugged in: it reports itself at once.</summary>
        public void CaptureInitialize()
        {
            StatusEventHandler handler = onStatus;
            if (handler != null)
                handler(SensorName, new StatusEventArgs(StatusEventType.SensorPlug));
        }

        /// <summary>
        /// Places the next finger on the sensor, on a thread of its own: FINGER_DOWN, the image,
        /// then FINGER_UP. With no folder or no file in it, no finger ever comes.
        /// </summary>
        public void StartCapture(string source)
        {
            string folder = Environment.GetEnvironmentVariable(ImageFolderVariable);
            if (String.IsNullOrEmpty(folder) || !Directory.Exists(folder))
                return;
            string[] files = Directory.GetFiles(folder).OrderBy(f => f, StringComparer.Ordinal).ToArray();
            if (files.Length == 0)
                return;
            int index;
            lock (nextImage)
            {
                nextImage.TryGetValue(folder, out index);
                nextImage[folder] = (index + 1) % files.Length;
            }
            int thisCapture = Interlocked.Increment(ref capture);
            new Thread(() =>
            {
                // The time a person takes to put a finger down.
                Thread.Sleep(200);
                if (thisCapture != capture)
                    return;
                RaiseFinger(source, FingerEventType.FINGER_DOWN);
                ImageEventHandler handler = onImage;
                if (handler != null)
                    handler(source, new ImageEventArgs(ReadImage(files[index % files.Length])));
                RaiseFinger(source, FingerEventType.FINGER_UP);
            }) { IsBackground = true }.Start();
        }

        public void StartEnroll()
        {
        }

        /// <summary>A finger not yet placed is not read.</summary>
        public void StopCapture(string source)
        {
            Interlocked.Increment(ref capture);
        }

        public void CaptureFinalize()
        {
            StopCapture(SensorName);
        }

        public void Finalizer()
        {
            StopCapture(SensorName);
        }

        /// <summary>
        /// Splits the image into a grid of cells; the template holds each cell's mean grey and
        /// contrast, and the quality is the share (0 to 100) of cells with ridges in them.
        /// </summary>
        public GrEnrollState Enroll(FingerprintRawImage image, ref FingerprintTemplate template, GrTemplateFormat format)
        {
            byte[] buffer = new byte[Grid * Grid * 2];
            int ridgeCells = 0;
            for (int cy = 0; cy < Grid; cy++)
            {
                for (int cx = 0; cx < Grid; cx++)
                {
                    long sum = 0, squares = 0, count = 0;
                    for (int y = cy * image.Height / Grid; y < (cy + 1) * image.Height / Grid; y++)
                    {
                        for (int x = cx * image.Width / Grid; x < (cx + 1) * image.Width / Grid; x++)
                        {
                            int grey = image.RawImage[y * image.Width + x];
                            sum += grey;
                            squares += grey * grey;
                            count++;
                        }
                    }
                    if (count == 0)
                        continue;
                    double mean = (double)sum / count;
                    double contrast = Math.Sqrt(Math.Max(0, (double)squares / count - mean * mean));
                    int cell = (cy * Grid + cx) * 2;
                    buffer[cell] = (byte)Math.Round(mean);
                    buffer[cell + 1] = (byte)Math.Min(255, Math.Round(contrast));
                    if (contrast >= RidgeContrast)
                        ridgeCells++;
                }
            }
            if (template == null)
                template = new FingerprintTemplate();
            template.Buffer = buffer;
            template.Quality = ridgeCells * 100 / (Grid * Grid);
            return template.Quality > 0 ? GrEnrollState.ST_ENOUGH_MINUTIA : GrEnrollState.ST_BAD_QUALITY;
        }

        private void RaiseFinger(string source, FingerEventType eventType)
        {
            FingerEventHandler handler = onFinger;
            if (handler != null)
                handler(source, new FingerEventArgs(eventType));
        }

        private static FingerprintRawImage ReadImage(string path)
        {
            Bitmap image;
            using (Bitmap file = new Bitmap(path))
            {
                image = new Bitmap(file);
                image.SetResolution(file.HorizontalResolution, file.VerticalResolution);
            }
            BitmapData data = image.LockBits(new Rectangle(0, 0, image.Width, image.Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            int[] pixels = new int[image.Width * image.Height];
            for (int y = 0; y < image.Height; y++)
                Marshal.Copy(data.Scan0 + y * data.Stride, pixels, y * image.Width, image.Width);
            image.UnlockBits(data);
            byte[] grey = new byte[pixels.Length];
            for (int i = 0; i < pixels.Length; i++)
            {
                Color c = Color.FromArgb(pixels[i]);
                grey[i] = (byte)((c.R * 299 + c.G * 587 + c.B * 114) / 1000);
            }
            return new FingerprintRawImage
            {
                Image = image,
                RawImage = grey,
                Width = image.Width,
                Height = image.Height,
                Resolution = (int)Math.Round(image.HorizontalResolution)
            };
        }
    }
}
