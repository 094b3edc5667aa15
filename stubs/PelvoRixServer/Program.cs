// Stand-in for the PelvoRix server, which can't be had here: a console program that hosts, with
// ServiceHost on 127.0.0.1, the Authentication and ClientTools operations that DataAccess calls.
// Usage: PelvoRixServer.exe [port, 8731 if left out] [store folder, ./store if left out]. It starts
// from the data file data.xml beside it (users, clients with photos, document types), or from the
// store folder's store.xml where an earlier run left one, and saves every upload and fingerprint there.
using System;
using System.Data;
using System.IO;
using System.ServiceModel;
using System.Threading;
using System.Xml;

namespace PelvoRixServer
{
    public static class Program
    {
        public const string StoreFile = "store.xml";

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8731;
            string store = Path.GetFullPath(args.Length > 1 ? args[1] : "store");
            Directory.CreateDirectory(store);

            string saved = Path.Combine(store, StoreFile);
            DataSet data = Load(File.Exists(saved) ? saved : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.xml"));

            ServiceHost host = new ServiceHost(new PelvoRixService(data, store), new Uri(String.Format("http://127.0.0.1:{0}/", port)));
            host.AddServiceEndpoint(typeof(IAuthentication), Binding(), "Authentication.asmx");
            host.AddServiceEndpoint(typeof(IClientTools), Binding(), "ClientTools.asmx");
            host.Open();
            Console.WriteLine("PelvoRixServer listening on {0}, storing in {1}", host.BaseAddresses[0], store);
            Thread.Sleep(Timeout.Infinite);
        }

        private static DataSet Load(string path)
        {
            DataSet data = new DataSet("PelvoRixData");
            AddTable(data, "Users", "UserID", typeof(int), "UserName", typeof(string), "Password", typeof(string));
            AddTable(data, "Clients", "ClientID", typeof(int), "FirstName", typeof(string), "LastName", typeof(string), "Photo", typeof(byte[]));
            AddTable(data, "DocumentTypes", "DocumentTypeID", typeof(int), "DocumentTypeName", typeof(string));
            AddTable(data, "Fingerprints", "ClientID", typeof(int), "Template", typeof(byte[]), "Quality", typeof(int));
            AddTable(data, "Uploads", "UploadID", typeof(int), "UserID", typeof(int), "ClientID", typeof(int), "DocumentTypeID", typeof(int),
                "ExpirationDate", typeof(DateTime), "FileName", typeof(string), "Pages", typeof(int));
            data.ReadXml(path, XmlReadMode.IgnoreSchema);
            return data;
        }

        private static void AddTable(DataSet data, string name, params object[] columns)
        {
            DataTable table = data.Tables.Add(name);
            for (int i = 0; i < columns.Length; i += 2)
                table.Columns.Add((string)columns[i], (Type)columns[i + 1]);
        }

        private static BasicHttpBinding Binding()
        {
            BasicHttpBinding binding = new BasicHttpBinding();
            binding.MaxReceivedMessageSize = int.MaxValue;
            binding.ReaderQuotas = XmlDictionaryReaderQuotas.Max;
            return binding;
        }
    }
}
