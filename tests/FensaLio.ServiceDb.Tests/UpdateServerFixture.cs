using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using FensaLio.ServiceDb;
using FensaLio.ServiceDb.Database;
using Xunit;

namespace FensaLio.ServiceDb.Tests
{
    /// <summary>
    /// Writes a data folder and starts the update server stand-in on it, on a free loopback port.
    /// </summary>
    public class UpdateServerFixture : IDisposable
    {
        public const int SoftwareType = 7;
        public static readonly byte[] Package = Encoding.ASCII.GetBytes("baler package 1.1");
        public static readonly byte[] Setup = new byte[96 * 1024];

        private readonly Process _server;

        public UpdateServerFixture() : this(0)
        {
        }

        protected UpdateServerFixture(int bytesPerSecond)
        {
            Data = NewFolder();
            Write("software/7/Baler/1.0/package/baler.sim", "baler package 1.0");
            Write("software/7/Baler/1.1/package/baler.sim", Encoding.ASCII.GetString(Package));
            Write("software/7/Baler/1.1/image/baler.png", "image");
            Write("software/7/Baler/1.1/info.txt", "SimulatorSetup=1\nGroupNumber=4\nExecutable=baler\n");
            Write("software/7/Baler/1.1/releasenotes/de.txt", "Neu\nBallen schneller\n");
            Write("software/7/Baler/1.1/documents/manual.txt", "manual");
            new Random(1).NextBytes(Setup);
            Directory.CreateDirectory(Path.Combine(Data, "apps/FensaLioSim/2.1.0"));
            File.WriteAllBytes(Path.Combine(Data, "apps/FensaLioSim/2.1.0/FensaLioSim_2.1.0.exe"), Setup);
            Write("apps/OtherApp/3.0.0/OtherApp.exe", "other setup");

            var exe = typeof(UpdateServer.Program).Assembly.Location;
            _server = Process.Start(new ProcessStartInfo("mono", string.Format("\"{0}\" \"{1}\" 0 {2}", exe, Data, bytesPerSecond))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            });
            _server.ErrorDataReceived += (s, e) => { };
            _server.BeginErrorReadLine();
            Root = _server.StandardOutput.ReadLine();
        }

        /// <summary>
        /// The data folder the server answers from.
        /// </summary>
        public string Data { get; private set; }

        /// <summary>
        /// The server root, as an entry of the update server list holds it.
        /// </summary>
        public string Root { get; private set; }

        public void Write(string path, string text)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(Data, path)));
            File.WriteAllText(Path.Combine(Data, path), text);
        }

        /// <summary>
        /// A new local database from the shipped schema, with this server added to its update server list,
        /// and the service database connected through that list.
        /// </summary>
        public ServiceDbAccess Connect()
        {
            var db = NewLocalDatabase();
            var servers = new UpdateServers(db);
            servers.AddServer(Root);
            servers.Commit();
            var serviceDb = new ServiceDbAccess(db);
            Assert.True(serviceDb.ConnectRemote());
            return serviceDb;
        }

        public static PetaPoco.Database NewLocalDatabase()
        {
            var db = new PetaPoco.Database("Data Source=" + Path.Combine(NewFolder(), "servicedb.s3db"));
            db.Execute(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "servicedb.sql")));
            return db;
        }

        public static string NewFolder()
        {
            var folder = Path.Combine(Path.GetTempPath(), "servicedbtests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        public void Dispose()
        {
            _server.Kill();
            _server.WaitForExit();
            _server.Dispose();
            Directory.Delete(Data, true);
        }
    }

    /// <summary>
    /// The same server, sending files at 64 KB a second, so that a download can be cancelled half way.
    /// </summary>
    public class SlowUpdateServerFixture : UpdateServerFixture
    {
        public SlowUpdateServerFixture() : base(64 * 1024)
        {
        }
    }
}
