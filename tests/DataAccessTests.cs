using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.ServiceModel;
using PelvoRix.DesktopClient.Logic;
using PelvoRix.FingerprintScanner;
using Xunit;

namespace PelvoRix.Tests
{
    /// <summary>
    /// Tests in one xUnit collection never run in parallel, and they share one ServerFixture, so
    /// they all talk to the same server and store.
    /// </summary>
    [Collection("server")]
    public class DataAccessTests
    {
        private readonly ServerFixture server;

        public DataAccessTests(ServerFixture server)
        {
            this.server = server;
            // xUnit builds a new instance for each test, so this sign-in runs before every test.
            // The first test leaves no user signed in, and later tests depend on this step to undo
            // that.
            Assert.True(DataAccess.Instance.Login("scanner", "scan123"));
        }

        [Fact]
        public void Sign_in_keeps_the_user_and_a_wrong_password_fails_without_a_throw()
        {
            Assert.Equal("scanner", DataAccess.Instance.User.UserName);

            // A wrong password gives false rather than an exception, and it also clears the user
            // who was signed in before.
            Assert.False(DataAccess.Instance.Login("scanner", "wrong"));
            Assert.Null(DataAccess.Instance.User);
            // The server refuses the later calls of a user who is not signed in.
            Assert.Throws<FaultException>(() => DataAccess.Instance.GetDocumentTypes());
        }

        [Fact]
        public void Clients_are_found_by_first_and_last_name()
        {
            // An empty first name matches every first name, and the last name matches as a prefix
            // with case ignored. The expected order is the order of the rows in the server's data.
            Assert.Equal(new[] { "Maria", "Mark" }, DataAccess.Instance.GetClientFromFirstNameLastName("", "lopez").Select(c => c.FirstName));

            var found = DataAccess.Instance.GetClientFromFirstNameLastName("mar", "Lop");
            Assert.Equal(new[] { 1, 2 }, found.Select(c => c.ClientId));
            Assert.Empty(DataAccess.Instance.GetClientFromFirstNameLastName("John", "Lopez"));
        }

        [Fact]
        public void Document_types_and_a_client_photo_come_from_the_server()
        {
            Assert.Equal(new[] { "Identification", "Proof of Income", "Medical Record" },
                DataAccess.Instance.GetDocumentTypes().Select(t => t.DocumentTypeName));

            // The bytes returned for client 3 decode to a 24 by 32 picture.
            using (Bitmap photo = new Bitmap(new MemoryStream(DataAccess.Instance.GetClientPhoto(3))))
                Assert.Equal(new Size(24, 32), photo.Size);
        }

        [Fact]
        public void Uploads_are_stored_with_their_file_name_client_document_type_and_expiry()
        {
            string page = Convert.ToBase64String(new byte[] { 1, 2, 3 });
            Assert.True(DataAccess.Instance.UploadImages(new[] { page, page }, "simple"));
            DateTime expires = new DateTime(2030, 5, 1);
            Assert.True(DataAccess.Instance.UploadClientFile(new[] { page }, "detailed", 2, 3, expires));
            // An unknown document type is refused.
            Assert.False(DataAccess.Instance.UploadClientFile(new[] { page }, "refused", 2, 99, expires));

            DataRow[] uploads = server.Stored().Tables["Uploads"].Rows.Cast<DataRow>().ToArray();
            DataRow simple = uploads.Single(u => (string)u["FileName"] == "simple");
            // Values read back from the store compare as strings, so the page count is "2". An
            // upload with no client keeps DBNull as its client.
            Assert.Equal("2", simple["Pages"]);
            Assert.Equal(DBNull.Value, simple["ClientID"]);
            // Each page is saved to its own file, named after the upload ID and the page number,
            // and holds the decoded Base64 bytes.
            Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(Path.Combine(server.Store, simple["UploadID"] + "-2.tiff")));

            DataRow detailed = uploads.Single(u => (string)u["FileName"] == "detailed");
            Assert.Equal("2", detailed["ClientID"]);
            Assert.Equal("3", detailed["DocumentTypeID"]);
            // The expiry comes back as text, so it is parsed before it is compared.
            Assert.Equal(expires, DateTimeOffset.Parse((string)detailed["ExpirationDate"]).DateTime);
            Assert.DoesNotContain(uploads, u => (string)u["FileName"] == "refused");
        }

        [Fact]
        public void A_scanned_print_enrolled_for_a_client_identifies_the_client_and_another_print_no_one()
        {
            // The same print is read twice and gives the same template both times, which is what
            // lets the server's byte-for-byte comparison find client 1.
            ImageInfo print = FingerprintScannerTests.ReadFinger(12, new List<string>()).ImageInfo;
            Assert.True(DataAccess.Instance.RegisterFingerprint(1, print.TemplateBuffer, print.TemplateQuality));

            ImageInfo again = FingerprintScannerTests.ReadFinger(12, new List<string>()).ImageInfo;
            var client = DataAccess.Instance.IdentifyFingerprint(again.TemplateBuffer, again.TemplateQuality);
            Assert.Equal(1, client.ClientId);
            Assert.Equal("Lopez", client.LastName);

            ImageInfo other = FingerprintScannerTests.ReadFinger(6, new List<string>()).ImageInfo;
            // A different print gives a template that matches no registered one, so no client is
            // found and the result is null.
            Assert.Null(DataAccess.Instance.IdentifyFingerprint(other.TemplateBuffer, other.TemplateQuality));
        }
    }
}
