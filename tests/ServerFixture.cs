using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using PelvoRix.DesktopClient.Logic;
using Xunit;

namespace PelvoRix.Tests
{
    /// <summary>
    /// Starts the server stand-in, as its README command does, on a free port of 127.0.0.1 with a
    /// store folder of its own, and points DataAccess at it.
    /// </summary>
    public class ServerFixture : IDisposable
    {
        private readonly Process server;

        public string Store { get; private set; }

        public ServerFixture()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            Store = TestImages.NewFolder();
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PelvoRixServer.exe");
            bool mono = Type.GetType("Mono.Runtime") != null;
            string arguments = String.Format("{0} \"{1}\"", port, Store);
            server = Process.Start(new ProcessStartInfo(mono ? "mono" : exe, mono ? "\"" + exe + "\" " + arguments : arguments)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            string started = server.StandardOutput.ReadLine();
            Assert.True(started != null && started.Contains("listening"), "the server did not start: " + started);

            DataAccess.Instance.ServerAddress = String.Format("http://127.0.0.1:{0}/", port);
        }

        /// <summary>What the server has saved: its data, with the uploads and fingerprints.</summary>
        public DataSet Stored()
        {
            DataSet stored = new DataSet();
            stored.ReadXml(Path.Combine(Store, "store.xml"));
            return stored;
        }

        public void Dispose()
        {
            server.Kill();
            server.WaitForExit();
        }
    }

    [CollectionDefinition("server")]
    public class ServerCollection : ICollectionFixture<ServerFixture>
    {
    }
}
