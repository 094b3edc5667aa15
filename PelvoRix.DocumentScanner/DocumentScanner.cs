using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using TwainDotNet;

namespace PelvoRix.DocumentScanner
{
    /// <summary>
    /// Lists TWAIN sources, scans with the document feeder and collects page images, and passes
    /// scanned files to DataAccess for upload.
    /// </summary>
    public class DocumentScanner
    {
        private Twain twain;
        private TwainDotNet.ScanSettings scanSettings;
        protected List<System.Drawing.Image> images = new List<System.Drawing.Image>();
        private List<string> scanners;

        #region Properties
        public bool ADF
        {
            set
            {
                scanSettings.UseDocumentFeeder = value;
            }
        }

        public bool ShowScannerUI
        {
            set
            {
                scanSettings.ShowTwainUI = value;
            }
        }



        public List<string> Scanners
        {
            get
            {
                return scanners;
            }
            set
            {
                scanners = value;
            }
        }

        /// <summary>
        /// The pages of the last scan, each encoded as TIFF as the uploads send them.
        /// </summary>
        public List<byte[]> ScannedByteImages
        {
            get
            {
                return images.Select(image =>
                {
                    MemoryStream tiff = new MemoryStream();
                    image.Save(tiff, ImageFormat.Tiff);
                    return tiff.ToArray();
                }).ToList();
            }
        }

        public List<System.Drawing.Image> ScannedImages
        {
            get
            {
                return images;
            }
        }



        #endregion


        public DocumentScanner()
        {

        }

        /// <summary>
        /// Constructor of DocumentScanner. Set up the necessary libraries for the scanner and load the 
        /// available scanner devices
        /// </summary>
        public DocumentScanner(IWindowsMessageHook hook)
        {
            scanSettings = new TwainDotNet.ScanSettings();
            scanSettings.ShowTwainUI = false;
            scanSettings.UseDocumentFeeder = true;
            scanSettings.Resolution = ResolutionSettings.Photocopier;
            twain = new Twain(hook);

            // The handler adds to whatever list the images field holds when a page arrives, so a
            // list swapped in by Scan gets the pages of that scan. Pages with a null image are
            // dropped.
            twain.TransferImage += new EventHandler<TransferImageEventArgs>((_sender, args) =>
            {
                if (args.Image != null)
                {
                    images.Add(args.Image);
                }
            });

            // The cast throws InvalidCastException if SourceNames is not a List<string> at
            // runtime.
            scanners = (List<string>)twain.SourceNames;
        }

        /// <summary>
        /// Get a list of the available scanners
        /// </summary>
        /// <returns>A list of the available scanners</returns>
        public List<string> GetScanners()
        {
            return (List<string>)twain.SourceNames;
        }

        /// <summary>
        /// Scan method. Uses the given TWAIN scanner.
        /// </summary>
        /// <returns>The Boolean value of the scan result</returns>
        public bool Scan(string scanner)
        {
            // A new list per scan keeps pages from an earlier scan out of this one. The scan uses
            // the settings made in the constructor, with whatever ADF and ShowScannerUI set since.
            images = new List<System.Drawing.Image>();
            twain.SelectSource(scanner);
            twain.StartScanning(scanSettings);

            // This is always true once StartScanning returns. It does not mean pages were scanned,
            // since they come in through TransferImage.
            return true;
        }

        /// <summary>
        /// Upload images to the server as general file
        /// </summary>
        /// <returns>Upload result</returns>
        public bool uploadImages(List<string> scannedImages, string fileName)
        {
            return PelvoRix.DesktopClient.Logic.DataAccess.Instance.UploadImages(scannedImages.ToArray(), fileName);
        }

        /// <summary>
        /// Upload the images to the server as client file
        /// </summary>
        /// <returns>Boolean indicating the upload result</returns>
        public bool UploadImagesByClient(List<string> scannedImages, string fileName, int documentTypeId, int clientId, DateTime expirationDate)
        {
            // UploadClientFile takes clientId before documentTypeId, the reverse of this method's
            // parameters, so keep the order when editing.
            return PelvoRix.DesktopClient.Logic.DataAccess.Instance.UploadClientFile(scannedImages.ToArray(), fileName, clientId, documentTypeId, expirationDate);
        }


    }
}
