using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using FensaLio.Common.IsoMatchSimulator;
using FensaLio.IsoMatchSimulator.Views;
using FensaLio.Security.IsoMatchSimulator;
using FensaLio.ServiceDb;
using FensaLio.ServiceDb.Database;
using FensaLio.UI.Terminals.Models;
using Xunit;
using SdSoftwareProperties = FensaLio.ServiceDb.IsoMatchSimulator.Database.SdSoftwareProperties;

namespace FensaLio.IsoMatchSimulator.Tests
{
    /// <summary>
    /// Update runs of the program's own controller, updater and implements handler against the update server
    /// stand-in, on temporary roots, with the main window following them.
    /// </summary>
    public class UpdateRunTests : IDisposable
    {
        private static readonly byte[] SeederPackage = Encoding.ASCII.GetBytes("seeder package 1.9");
        private static readonly byte[] SeederImage = { 0x89, 0x50, 0x4E, 0x47, 1, 2, 3 };

        private readonly string _dir = Path.Combine(Path.GetTempPath(), "fl-upd-" + Guid.NewGuid().ToString("N"));
        private readonly Process _server;
        private readonly SimulatorController _controller;
        private readonly MainForm _form;
        private VirtualMachineHandler _machine;

        public UpdateRunTests()
        {
            // 100 is the software type of simulator.cfg's SimulatorDatabaseId.
            Write("software/100/Seeder/1.0/package/seeder.sim", SeederPackage);
            Write("software/100/Seeder/1.0/image/seeder.png", SeederImage);
            Write("software/100/Seeder/1.0/info.txt", "SimulatorSetup=1\nPackageVersion=1.9\nExecutable=seeder\n");
            Write("software/100/Seeder/1.0/releasenotes/en.txt", "Seeder 1.0\nFaster seeding\n");
            Write("software/100/Seeder/1.0/releasenotes/lt.txt", "Seeder 1.0 lt\nGreitesnis\n");
            Write("software/100/Seeder/1.0/documents/seeder-manual.txt", "seeder manual");
            Write("software/100/Baler/2.0/package/baler.sim", "baler package");
            Write("software/100/Baler/2.0/image/baler.png", "baler image");
            Write("software/100/Baler/2.0/info.txt", "PackageVersion=1.0\nExecutable=baler\n");
            Write("software/100/Baler/2.0/releasenotes/de.txt", "Ballenpresse\nSchneller\n");
            // the documentation placeholder: its newest version's documents (1.10 is newer than 1.9)
            Write("software/100/SimulatorDocumentation/1.9/info.txt", "SimulatorSetup=2\n");
            Write("software/100/SimulatorDocumentation/1.9/documents/old-guide.txt", "old guide");
            Write("software/100/SimulatorDocumentation/1.10/info.txt", "SimulatorSetup=2\n");
            Write("software/100/SimulatorDocumentation/1.10/documents/guide.txt", "guide");

            var exe = typeof(UpdateServer.Program).Assembly.Location;
            _server = Process.Start(new ProcessStartInfo("mono", string.Format("\"{0}\" \"{1}\" 0", exe, Path.Combine(_dir, "server")))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            string root = _server.StandardOutput.ReadLine();

            _controller = SimulatorTests.NewController(_dir);
            var servers = new UpdateServers(_controller.Database);
            servers.AddServer(root);
            servers.Commit();
            _form = new MainForm(_controller);
            _form.ShowView(MainForm.CommandUpdates);
            _form.Show();
        }

        public void Dispose()
        {
            _form.Dispose();
            _controller.Dispose();
            _machine?.Dispose();
            _server.Kill();
            _server.WaitForExit();
            _server.Dispose();
            Directory.Delete(_dir, true);
        }

        private SimulatorFileManager Files => _controller.SimulatorFileManager;

        private string ReleaseNote(string fileName) => Path.Combine(Files.GetReleaseNotesFolder(), fileName);

        /// <summary>
        /// Title and text of each tile of the updates view, in the order shown.
        /// </summary>
        private string[] Tiles() => SimulatorTests.ControlsOf<Label>(_form.UpdatesView).Select(l => l.Text).ToArray();

        private void Write(string path, string text)
        {
            Write(path, Encoding.ASCII.GetBytes(text));
        }

        private void Write(string path, byte[] bytes)
        {
            path = Path.Combine(_dir, "server", path);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllBytes(path, bytes);
        }

        /// <summary>
        /// One run of the updater's own worker, as its timer starts it, until the main window shows it completed.
        /// </summary>
        private string Run()
        {
            if (!_controller.ServiceDb.RemoteOk)
                Assert.True(_controller.ServiceDb.ConnectRemote());
            var worker = (BackgroundWorker)typeof(RemoteUpdater).GetField("_remoteUpdateWorker", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(_controller.RemoteUpdater);
            bool done = false;
            RunWorkerCompletedEventHandler completed = (s, e) => done = true;
            worker.RunWorkerCompleted += completed;
            worker.RunWorkerAsync();
            SimulatorTests.Until(() => done && Tiles().Any(t => t.Contains("versions checked")));
            worker.RunWorkerCompleted -= completed;
            return Tiles().First(t => t.Contains("versions checked"));
        }

        private SdSoftwareProperties Properties(string name)
        {
            return _controller.Database.SingleOrDefault<SdSoftwareProperties>(
                "WHERE [SoftwareInfoId] IN (SELECT [SoftwareInfoId] FROM [SdSoftwareInfo] WHERE [SoftwareName]=@0)", name);
        }

        private string[] Documents()
        {
            return DocumentationManager.Instance.GetAllDocumentNames().OrderBy(d => d).ToArray();
        }

        [Fact]
        public void AGroupFetchThatFailsKeepsTheCachedGroups()
        {
            var fetchGroups = typeof(RemoteUpdater).GetMethod("getCmdGroupFromRemote", BindingFlags.NonPublic | BindingFlags.Instance);
            Assert.True(_controller.ServiceDb.ConnectRemote());
            Write("groups.txt", "4;Seeders;0;2026-01-05;1;1\n");
            fetchGroups.Invoke(_controller.RemoteUpdater, null);

            Write("groups.txt", "4;Seeders;0;not a date;1;1\n");
            fetchGroups.Invoke(_controller.RemoteUpdater, null);

            Assert.Equal(new[] { "Seeders" }, _controller.Database.Query<CmdGroup>("").Select(g => g.GROUPNAME));
        }

        [Fact]
        public void ANewVersionIsDownloadedWithItsNotesAndDocuments_ARunWithNothingNewSaysSoAndDownloadsNothing()
        {
            string tile = Run();

            var package = Path.Combine(Files.GetImplementsFolder(), "seeder.sim");
            Assert.NotEqual(SeederPackage, File.ReadAllBytes(package));
            Assert.Equal(SeederPackage, EncryptionExtension.DecryptFile(File.ReadAllBytes(package)));
            Assert.Equal(SeederImage, File.ReadAllBytes(Path.Combine(Files.GetImplementsImagesFolder(), "seeder.png")));
            var seeder = Properties("Seeder");
            Assert.Equal(package, seeder.PackagePath);
            Assert.Equal("1.9", seeder.PackageVersion);
            Assert.Equal(1, seeder.UpdateType);
            Assert.NotNull(_controller.Database.SingleOrDefault<SdAdditionalPicture>("WHERE [SoftwareName]='Seeder'"));
            Assert.Equal(new[] { "Baler 2.0", "Seeder 1.0" }, _controller.ImplementsHandler.GetImplements());

            // each language's note in its own file, the simulator's own languages (lt) included; the view shows English
            Assert.Equal(new[] { "Seeder 1.0", "Faster seeding" }, File.ReadAllLines(ReleaseNote("Seeder-V1.0-en.txt")));
            Assert.Equal(new[] { "Seeder 1.0 lt", "Greitesnis" }, File.ReadAllLines(ReleaseNote("Seeder-V1.0-lt.txt")));
            Assert.Equal(new[] { "Ballenpresse", "Schneller" }, File.ReadAllLines(ReleaseNote("Baler-V2.0-de.txt")));
            Assert.False(File.Exists(ReleaseNote("Baler-V2.0-en.txt")));
            Assert.Contains("Faster seeding", SimulatorTests.ControlsOf<TextBox>(_form.UpdatesView)[0].Text);

            Assert.Equal(new[] { "guide.txt", "seeder-manual.txt" }, Documents());
            Assert.Equal("guide", File.ReadAllText(Path.Combine(Files.GetDocumentationFolder(), "guide.txt")));
            Assert.Contains("2 versions checked, 2 updated", tile);

            // nothing new: no version is stored again, and the window says so
            var stored = new List<string>();
            _controller.ImplementsHandler.ImplementAdded += (s, e) => stored.Add(e.Implement.ListName);
            _controller.ImplementsHandler.ImplementUpdated += (s, e) => stored.Add(e.Implement.ListName);
            _controller.ImplementsHandler.SetUpdateTypeForImplement(_controller.ImplementsHandler.GetImplementByListName("Seeder 1.0"), 0);

            tile = Run();

            Assert.Contains("2 versions checked, 0 updated", tile);
            Assert.Empty(stored);
            Assert.Equal(0, Properties("Seeder").UpdateType);
            Assert.Equal(new[] { "Baler 2.0", "Seeder 1.0" }, _controller.ImplementsHandler.GetImplements());
            Assert.Equal(new[] { "guide.txt", "seeder-manual.txt" }, Documents());

            // a picture gone from the user's folder is fetched again
            var image = Path.Combine(Files.GetImplementsImagesFolder(), "seeder.png");
            File.Delete(image);
            Run();
            Assert.Equal(SeederImage, File.ReadAllBytes(image));
        }

        [Fact]
        public void AChangedPackageIsDownloadedAgain_WhatIsGoneFromTheServerIsRemovedAfterItsSimulationStopped()
        {
            Run();
            var implements = _controller.ImplementsHandler;
            var baler = implements.GetImplementByListName("Baler 2.0");
            var balerFiles = new[] { baler.PackagePath, Path.Combine(Files.GetImplementsImagesFolder(), "baler.png"), ReleaseNote("Baler-V2.0-de.txt") };
            Assert.All(balerFiles, f => Assert.True(File.Exists(f)));

            // a simulation of the baler runs in the terminal's machine (the VirtualBox stand-in)
            Environment.SetEnvironmentVariable("VBOX_STANDIN_HOME", Path.Combine(_dir, "vbox"));
            _machine = new VirtualMachineHandler(VirtualMachineTests.VBoxManage, Files.GetVMVBoxFile(), "tellus", "tellus");
            Assert.True(_machine.StartMachine(TerminalPlatform.IMTGo.StartScript));
            _controller.SimulationHandler.VirtualMachineHandler = _machine;
            _controller.SimulationHandler.StartSimulation(this, new SimulationEventArgs(baler));
            SimulatorTests.Until(() => _controller.SimulationHandler.IsSimulationActive("Baler"));
            string balerProcess = "\tcloseprocess\ttellus\t0\t" + baler.ProcessId + "\n";

            // on the server: a new package for the seeder; the baler and the seeder's manual are gone; the guide's name
            // differs in case only
            var newPackage = Encoding.ASCII.GetBytes("seeder package 1.10");
            Write("software/100/Seeder/1.0/package/seeder.sim", newPackage);
            Write("software/100/Seeder/1.0/info.txt", "SimulatorSetup=1\nPackageVersion=1.10\nExecutable=seeder\n");
            File.Delete(Path.Combine(_dir, "server/software/100/Seeder/1.0/documents/seeder-manual.txt"));
            Directory.Delete(Path.Combine(_dir, "server/software/100/Baler"), true);
            File.Delete(Path.Combine(_dir, "server/software/100/SimulatorDocumentation/1.10/documents/guide.txt"));
            Write("software/100/SimulatorDocumentation/1.10/documents/Guide.txt", "guide 2");
            var events = new List<string>();
            _controller.SimulationHandler.SimulationStopped += (s, e) => events.Add("stopped " + e.SimSoftProperties.Name);
            implements.ImplementRemoved += (s, e) => events.Add("removed " + e.Implement.ListName);

            string tile = Run();

            Assert.Contains("1 versions checked, 1 updated", tile);
            var seeder = Properties("Seeder");
            Assert.Equal(newPackage, EncryptionExtension.DecryptFile(File.ReadAllBytes(seeder.PackagePath)));
            Assert.Equal("1.10", seeder.PackageVersion);
            Assert.Equal(3, seeder.UpdateType);
            Assert.Equal(3, implements.GetImplementByListName("Seeder 1.0").UpdateType);

            Assert.Equal(new[] { "stopped Baler", "removed Baler 2.0" }, events);
            Assert.Contains(balerProcess, File.ReadAllText(Path.Combine(_dir, "vbox", "machines", "IMT", "guestcontrol.log")));
            Assert.False(_controller.SimulationHandler.IsSimulationActive("Baler"));
            Assert.Equal(new[] { "Seeder 1.0" }, implements.GetImplements());
            Assert.All(balerFiles, f => Assert.False(File.Exists(f)));
            Assert.Null(Properties("Baler"));
            Assert.Empty(_controller.Database.Query<SdSoftwareInfo>("WHERE [SoftwareName]='Baler'"));
            Assert.Null(_controller.Database.SingleOrDefault<SdAdditionalPicture>("WHERE [SoftwareName]='Baler'"));
            Assert.Equal(new[] { "guide.txt" }, Documents());
            Assert.Equal("guide 2", File.ReadAllText(Path.Combine(Files.GetDocumentationFolder(), "guide.txt")));
            Assert.False(File.Exists(Path.Combine(Files.GetDocumentationFolder(), "seeder-manual.txt")));
        }

        [Fact]
        public void ANewerVersionOfTheProgramIsOfferedDownloadedWhenTheUserAgreesAndReportedReady()
        {
            var setup = Encoding.ASCII.GetBytes("setup of the simulator 1.1.0");
            Write("apps/FensaLio.IsoMatchSimulator/1.1.0/FensaLio.IsoMatchSimulator.exe", setup);
            string question = null;
            _form.AskUser = q => { question = q; return true; };
            string ready = Path.Combine(Files.GetApplicationUpdatesFolder(), "FensaLio.IsoMatchSimulator_1.1.0_setup.exe");

            _controller.CheckRemoteConnection();
            SimulatorTests.Until(() => _form.StatusBar.StatusMessage.Contains("ready to be installed"));

            Assert.Contains("Version 1.1.0", question);
            Assert.Contains(ready, _form.StatusBar.StatusMessage);
            Assert.Equal(setup, File.ReadAllBytes(ready));
        }
    }
}
