// Stand-in for the PelvoRix server: does the real work of the operations that DataAccess calls on
// the data that Program loads, and saves what is uploaded or registered into the store folder.
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.ServiceModel;
using PelvoRix.DesktopClient.Common;
using PelvoRix.DesktopClient.Logic.Authentication;
using PelvoRix.DesktopClient.Logic.ClientTools;

namespace PelvoRixServer
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class PelvoRixService : IAuthentication, IClientTools
    {
        private readonly DataSet data;
        private readonly string store;

        public PelvoRixService(DataSet data, string store)
        {
            this.data = data;
            this.store = store;
        }

        /// <summary>A wrong user name or password gives no user, not a fault.</summary>
        public LoginResponse Login(LoginRequest request)
        {
            DataRow user = FindUser(request.Body.UserName, request.Body.Password);
            LoginResponse response = new LoginResponse { Body = new LoginResponseBody() };
            if (user != null)
                response.Body.LoginResult = new ESGUser { UserId = (int)user["UserID"], UserName = (string)user["UserName"] };
            return response;
        }

        public bool UploadUserBinaryData(int DatabaseID, string UserName, string Password, int UserID, string FileExtension, string[] Base64Data, string fileName)
        {
            SignIn(UserName, Password);
            return Store(UserID, DBNull.Value, DBNull.Value, DBNull.Value, FileExtension, Base64Data, fileName);
        }

        /// <summary>An unknown client or document type stores nothing and gives false.</summary>
        public bool UploadUserBinaryDataWithNameByClient(int DatabaseID, string UserName, string Password, int ClientID, string FileExtension, string[] Base64Data, string fileName, int documentTypeId, DateTime expirationDate)
        {
            DataRow user = SignIn(UserName, Password);
            if (FindClient(ClientID) == null || !data.Tables["DocumentTypes"].Rows.Cast<DataRow>().Any(t => (int)t["DocumentTypeID"] == documentTypeId))
                return false;
            return Store(user["UserID"], ClientID, documentTypeId, expirationDate, FileExtension, Base64Data, fileName);
        }

        /// <summary>Clients whose first and last names start as given; an empty name matches all.</summary>
        public DataTable GetClientFromFirstNameLastName(int DatabaseID, string UserName, string Password, string firstName, string lastName, string birthDate, string ssn)
        {
            SignIn(UserName, Password);
            return Clients(c => StartsWith(c["FirstName"], firstName) && StartsWith(c["LastName"], lastName));
        }

        public GetClientPhotoResponse GetClientPhoto(GetClientPhotoRequest request)
        {
            SignIn(request.UserName, request.Password);
            DataRow client = FindClient(request.ClientID);
            return new GetClientPhotoResponse { GetClientPhotoResult = client == null ? null : client["Photo"] as byte[] };
        }

        public DataSet GetDocumentTypeInfo(int DatabaseID, string UserName, string Password, string SessionID)
        {
            SignIn(UserName, Password);
            DataSet info = new DataSet("DocumentTypeInfo");
            info.Tables.Add(data.Tables["DocumentTypes"].Copy());
            return info;
        }

        /// <summary>Keeps the client's template, in place of any earlier one.</summary>
        public bool RegisterFingerprint(int DatabaseID, string UserName, string Password, int ClientID, byte[] Template, int Quality)
        {
            SignIn(UserName, Password);
            if (FindClient(ClientID) == null)
                return false;
            DataTable fingerprints = data.Tables["Fingerprints"];
            foreach (DataRow old in fingerprints.Rows.Cast<DataRow>().Where(f => (int)f["ClientID"] == ClientID).ToList())
                fingerprints.Rows.Remove(old);
            fingerprints.Rows.Add(ClientID, Template, Quality);
            Save();
            return true;
        }

        /// <summary>The client whose registered template is the same as this one, if any.</summary>
        public DataTable IdentifyFingerprint(int DatabaseID, string UserName, string Password, byte[] Template, int Quality)
        {
            SignIn(UserName, Password);
            int[] matches = data.Tables["Fingerprints"].Rows.Cast<DataRow>()
                .Where(f => Template != null && ((byte[])f["Template"]).SequenceEqual(Template))
                .Select(f => (int)f["ClientID"]).ToArray();
            return Clients(c => matches.Contains((int)c["ClientID"]));
        }

        private DataRow FindUser(string userName, string password)
        {
            return data.Tables["Users"].Rows.Cast<DataRow>()
                .FirstOrDefault(u => (string)u["UserName"] == userName && (string)u["Password"] == password);
        }

        private DataRow SignIn(string userName, string password)
        {
            DataRow user = FindUser(userName, password);
            if (user == null)
                throw new FaultException("The user name or password is wrong.");
            return user;
        }

        private DataRow FindClient(int clientId)
        {
            return data.Tables["Clients"].Rows.Cast<DataRow>().FirstOrDefault(c => (int)c["ClientID"] == clientId);
        }

        private DataTable Clients(Func<DataRow, bool> match)
        {
            DataTable clients = data.Tables["Clients"];
            DataTable found = clients.Clone();
            foreach (DataRow client in clients.Rows.Cast<DataRow>().Where(match))
                found.ImportRow(client);
            return found;
        }

        private static bool StartsWith(object name, string start)
        {
            return String.IsNullOrEmpty(start) || ((string)name).StartsWith(start, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>Each page is decoded into a file of its own, named after the upload and the page.</summary>
        private bool Store(object userId, object clientId, object documentTypeId, object expirationDate, string extension, string[] pages, string fileName)
        {
            DataTable uploads = data.Tables["Uploads"];
            int uploadId = uploads.Rows.Count + 1;
            for (int page = 0; page < pages.Length; page++)
                File.WriteAllBytes(Path.Combine(store, String.Format("{0}-{1}.{2}", uploadId, page + 1, extension)), Convert.FromBase64String(pages[page]));
            uploads.Rows.Add(uploadId, userId, clientId, documentTypeId, expirationDate, fileName, pages.Length);
            Save();
            return true;
        }

        private void Save()
        {
            data.WriteXml(Path.Combine(store, Program.StoreFile));
        }
    }
}
