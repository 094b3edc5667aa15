// Stand-in for the TWAIN scanner driver library (a device that can't be had here), with only the
// members that the client calls. Each TWAIN source is a folder of page images inside the folder that
// the environment variable TWAIN_SOURCES_DIR names (read when Twain is made); the source's name is
// its folder's name. A scan reads the source's pages in name order: every page with the document
// feeder, the first page without it.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;

namespace TwainDotNet
{
    public class Twain
    {
        public const string SourcesFolderVariable = "TWAIN_SOURCES_DIR";

        private readonly string sourcesFolder;
        private string source;

        public event EventHandler<TransferImageEventArgs> TransferImage;
        public event EventHandler<ScanningCompleteEventArgs> ScanningComplete;

        public Twain(IWindowsMessageHook messageHook)
        {
            sourcesFolder = Environment.GetEnvironmentVariable(SourcesFolderVariable);
            if (String.IsNullOrEmpty(sourcesFolder) || !Directory.Exists(sourcesFolder))
                throw new TwainException("No TWAIN data source was found.", TwainResult.Failure, ConditionCode.NoDataSource);
        }

        public IList<string> SourceNames
        {
            get
            {
                return Directory.GetDirectories(sourcesFolder).Select(Path.GetFileName).OrderBy(s => s, StringComparer.Ordinal).ToList();
            }
        }

        public void SelectSource(string sourceName)
        {
            if (!SourceNames.Contains(sourceName))
                throw new TwainException("There is no TWAIN data source named " + sourceName + ".", TwainResult.Failure, ConditionCode.NoDataSource);
            source = sourceName;
        }

        /// <summary>
        /// Hands on each page through TransferImage, then raises ScanningComplete. This stand-in has no
        /// driver window of its own to show.
        /// </summary>
        public void StartScanning(ScanSettings settings)
        {
            string[] pages = Directory.GetFiles(Path.Combine(sourcesFolder, source)).OrderBy(p => p, StringComparer.Ordinal).ToArray();
            int count = settings.UseDocumentFeeder ? pages.Length : Math.Min(1, pages.Length);
            for (int i = 0; i < count; i++)
            {
                Bitmap page;
                using (Bitmap file = new Bitmap(pages[i]))
                    page = new Bitmap(file);
                if (TransferImage != null)
                    TransferImage(this, new TransferImageEventArgs(page, i < count - 1));
            }
            if (ScanningComplete != null)
                ScanningComplete(this, new ScanningCompleteEventArgs());
        }
    }

    public class ScanSettings
    {
        public bool UseDocumentFeeder { get; set; }
        public bool ShowTwainUI { get; set; }
        public ResolutionSettings Resolution { get; set; }
    }

    public class ResolutionSettings
    {
        private static readonly ResolutionSettings photocopier = new ResolutionSettings();

        public static ResolutionSettings Photocopier
        {
            get
            {
                return photocopier;
            }
        }
    }

    public class TransferImageEventArgs : EventArgs
    {
        public TransferImageEventArgs(Bitmap image, bool continueScanning)
        {
            Image = image;
            ContinueScanning = continueScanning;
        }

        public Bitmap Image { get; private set; }
        public bool ContinueScanning { get; private set; }
    }

    public class ScanningCompleteEventArgs : EventArgs
    {
    }

    public enum TwainResult
    {
        Failure
    }

    public enum ConditionCode
    {
        NoDataSource
    }

    public class TwainException : Exception
    {
        public TwainException(string message, TwainResult? returnCode, ConditionCode? conditionCode)
            : base(message)
        {
            ReturnCode = returnCode;
            ConditionCode = conditionCode;
        }

        public TwainResult? ReturnCode { get; private set; }
        public ConditionCode? ConditionCode { get; private set; }
    }

    /// <summary>The window whose messages a real TWAIN driver talks through.</summary>
    public interface IWindowsMessageHook
    {
    }
}

namespace TwainDotNet.Wpf
{
    public class WpfWindowMessageHook : IWindowsMessageHook
    {
        public WpfWindowMessageHook(System.Windows.Window window)
        {
        }
    }
}
