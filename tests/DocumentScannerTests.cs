/*
 * Drives the document scanner against two TWAIN sources built from image folders: it checks the
 * listing of sources, feeder and single-page scanning, and uploads to the test server. The
 * constructor writes the page images and points Twain.SourcesFolderVariable at their folder before
 * the scanner is created. The upload test must log in first, then reads the server's saved data
 * back through the shared ServerFixture.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using PelvoRix.DesktopClient.Logic;
using TwainDotNet;
using Xunit;

namespace PelvoRix.Tests
{
    /// <summary>
    /// Shares one ServerFixture with the other "server" tests; the assembly turns off parallel
    /// runs, so these tests never overlap.
    /// </summary>
    [Collection("server")]
    public class DocumentScannerTests
    {
        private readonly ServerFixture server;
        private readonly DocumentScanner.DocumentScanner scanner;

        /// <summary>Two TWAIN sources: a feeder with three pages of different widths, and a flatbed.</summary>
        public DocumentScannerTests(ServerFixture server)
        {
            this.server = server;
            string sources = TestImages.NewFolder();
            Directory.CreateDirectory(Path.Combine(sources, "Flatbed"));
            TestImages.Save(Path.Combine(sources, "Flatbed", "page.png"), 4);
            string feeder = Path.Combine(sources, "Office Feeder");
            Directory.CreateDirectory(feeder);
            // Feeder pages are 101, 102 and 103 pixels wide, so the widths show both the page
            // count and the order of pages.
            for (int page = 1; page <= 3; page++)
                TestImages.Save(Path.Combine(feeder, "page" + page + ".png"), 4, 100 + page, 150);
            Environment.SetEnvironmentVariable(Twain.SourcesFolderVariable, sources);
            scanner = new DocumentScanner.DocumentScanner(null);
        }

        [Fact]
        public void The_scanners_are_listed()
        {
            // The listed names match the subfolder names written above.
            Assert.Equal(new[] { "Flatbed", "Office Feeder" }, scanner.Scanners);
            Assert.Equal(scanner.Scanners, scanner.GetScanners());
        }

        [Fact]
        public void The_feeder_scans_every_page_and_without_it_one_page()
        {
            scanner.ShowScannerUI = false;
            Assert.True(scanner.Scan("Office Feeder"));
            Assert.Equal(new[] { 101, 102, 103 }, scanner.ScannedImages.Select(i => i.Width));
            // The byte form of each page decodes back to a bitmap with the same width as its
            // image.
            Assert.Equal(new[] { 101, 102, 103 }, scanner.ScannedByteImages.Select(b => new Bitmap(new MemoryStream(b)).Width));

            // With ADF off, the feeder yields only its first page, 101 wide.
            scanner.ADF = false;
            scanner.Scan("Office Feeder");
            Assert.Equal(new[] { 101 }, scanner.ScannedImages.Select(i => i.Width));
            Assert.Single(scanner.ScannedByteImages);

            // An unknown source name throws rather than returning false.
            Assert.Throws<TwainException>(() => scanner.Scan("Missing"));
        }

        [Fact]
        public void Scanned_pages_are_uploaded_as_the_users_file_or_as_the_clients()
        {
            Assert.True(DataAccess.Instance.Login("scanner", "scan123"));
            scanner.Scan("Flatbed");
            // The upload methods take pages as base64 strings, so the first scanned page is
            // encoded here.
            string page = Convert.ToBase64String(scanner.ScannedByteImages[0]);

            Assert.True(scanner.uploadImages(new[] { page }.ToList(), "scanned"));
            // The arguments 2 and 3 end up as DocumentTypeID and ClientID, as the assertions below
            // show.
            Assert.True(scanner.UploadImagesByClient(new[] { page }.ToList(), "scanned for client", 2, 3, new DateTime(2031, 1, 1)));

            DataRow[] uploads = server.Stored().Tables["Uploads"].Rows.Cast<DataRow>().ToArray();
            DataRow simple = uploads.Single(u => (string)u["FileName"] == "scanned");
            // The stored file is named after the upload's UploadID with "-1.tiff"; its width of
            // 200 is the flatbed page's default width.
            using (Bitmap stored = new Bitmap(Path.Combine(server.Store, simple["UploadID"] + "-1.tiff")))
                Assert.Equal(200, stored.Width);
            DataRow detailed = uploads.Single(u => (string)u["FileName"] == "scanned for client");
            Assert.Equal("3", detailed["ClientID"]);
            Assert.Equal("2", detailed["DocumentTypeID"]);
        }
    }
}
