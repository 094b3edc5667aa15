using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel;
using System.Xml;
using PelvoRix.DesktopClient.Common;
using PelvoRix.DesktopClient.Common.Model;
using PelvoRix.DesktopClient.Logic.Authentication;
using PelvoRix.DesktopClient.Logic.ClientTools;
using PelvoRix.DesktopClient.Logic.Properties;

namespace PelvoRix.DesktopClient.Logic
{
    /// <summary>
    /// The client's one way to the server. Sign-in goes through the Authentication service; the
    /// signed-in user's name and password go with every later ClientTools call.
    /// </summary>
    public class DataAccess
    {
        /// <summary>
        /// Scanned pages are encoded as TIFF before they are uploaded.
        /// </summary>
        private const string PageExtension = "tiff";

        private static readonly DataAccess instance = new DataAccess();

        private string userName;
        private string password;

        private DataAccess()
        {
        }

        public static DataAccess Instance
        {
            get
            {
                return instance;
            }
        }

        /// <summary>
        /// The signed-in user, null until a sign-in succeeds.
        /// </summary>
        public ESGUser User { get; private set; }

        public string ServerAddress
        {
            get
            {
                return Settings.Default.ServerAddress;
            }

            set
            {
                Settings.Default.ServerAddress = value;
            }
        }

        /// <summary>
        /// Signs in; a wrong user name or password gives false.
        /// </summary>
        public bool Login(string userName, string password)
        {
            AuthenticationSoapClient client = new AuthenticationSoapClient(Binding(), new EndpointAddress(Service("Authentication.asmx")));
            ESGUser user = client.Login(Settings.Default.DatabaseID, userName, password);
            client.Close();

            User = user;
            this.userName = user == null ? null : userName;
            this.password = user == null ? null : password;
            return user != null;
        }

        public List<ClientModel> GetClientFromFirstNameLastName(string firstName, string lastName)
        {
            DataTable clients = CallClientTools(c => c.GetClientFromFirstNameLastName(Settings.Default.DatabaseID, userName, password, firstName, lastName, null, null));
            return clients.Rows.Cast<DataRow>().Select(ToClient).ToList();
        }

        public IEnumerable<DocumentTypeModel> GetDocumentTypes()
        {
            DataSet info = CallClientTools(c => c.GetDocumentTypeInfo(Settings.Default.DatabaseID, userName, password, null));
            return info.Tables[0].Rows.Cast<DataRow>().Select(row => new DocumentTypeModel
            {
                DocumentTypeId = (int)row["DocumentTypeID"],
                DocumentTypeName = (string)row["DocumentTypeName"]
            }).ToList();
        }

        /// <summary>
        /// Uploads the pages as a file of the signed-in user's.
        /// </summary>
        public bool UploadImages(string[] base64Pages, string fileName)
        {
            return CallClientTools(c => c.UploadUserBinaryData(Settings.Default.DatabaseID, userName, password, User.UserId, PageExtension, base64Pages, fileName));
        }

        /// <summary>
        /// Uploads the pages as a file of the client's, of the given document type.
        /// </summary>
        public bool UploadClientFile(string[] base64Pages, string fileName, int clientId, int documentTypeId, DateTime expirationDate)
        {
            return CallClientTools(c => c.UploadUserBinaryDataWithNameByClient(Settings.Default.DatabaseID, userName, password, clientId, PageExtension, base64Pages, fileName, documentTypeId, expirationDate));
        }

        public byte[] GetClientPhoto(int clientId)
        {
            GetClientPhotoRequest request = new GetClientPhotoRequest();
            request.DatabaseID = Settings.Default.DatabaseID;
            request.UserName = userName;
            request.Password = password;
            request.ClientID = clientId;
            return CallClientTools(c => c.GetClientPhoto(request)).GetClientPhotoResult;
        }

        public bool RegisterFingerprint(int clientId, byte[] template, int quality)
        {
            return CallClientTools(c => c.RegisterFingerprint(Settings.Default.DatabaseID, userName, password, clientId, template, quality));
        }

        /// <summary>
        /// The client whose registered fingerprint matches the template, or null.
        /// </summary>
        public ClientModel IdentifyFingerprint(byte[] template, int quality)
        {
            DataTable clients = CallClientTools(c => c.IdentifyFingerprint(Settings.Default.DatabaseID, userName, password, template, quality));
            return clients.Rows.Cast<DataRow>().Select(ToClient).FirstOrDefault();
        }

        private static ClientModel ToClient(DataRow row)
        {
            return new ClientModel
            {
                ClientId = (int)row["ClientID"],
                FirstName = (string)row["FirstName"],
                LastName = (string)row["LastName"],
                Photo = row["Photo"] as byte[]
            };
        }

        /// <summary>
        /// Each call has a factory of its own, made for the server's address at that moment; it is
        /// aborted afterwards so that a failed call's own error reaches the caller.
        /// </summary>
        private T CallClientTools<T>(Func<ClientToolsSoap, T> call)
        {
            ChannelFactory<ClientToolsSoap> factory = new ChannelFactory<ClientToolsSoap>(Binding(), new EndpointAddress(Service("ClientTools.asmx")));
            try
            {
                return call(factory.CreateChannel());
            }
            finally
            {
                factory.Abort();
            }
        }

        private Uri Service(string name)
        {
            return new Uri(new Uri(ServerAddress), name);
        }

        /// <summary>
        /// Scanned pages and photos are far larger than the binding's default message size.
        /// </summary>
        private static BasicHttpBinding Binding()
        {
            BasicHttpBinding binding = new BasicHttpBinding();
            binding.MaxReceivedMessageSize = int.MaxValue;
            binding.ReaderQuotas = XmlDictionaryReaderQuotas.Max;
            return binding;
        }
    }
}
