using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using FensaLio.ServiceDb.AppUpdater;
using Xunit;

namespace FensaLio.ServiceDb.Tests
{
    public class AppUpdaterTests : IClassFixture<SlowUpdateServerFixture>
    {
        private static readonly Version Installed = new Version(2, 0, 0);
        private readonly SlowUpdateServerFixture _server;

        public AppUpdaterTests(SlowUpdateServerFixture server)
        {
            _server = server;
        }

        [Fact]
        public void UpdaterDownloadsANewerSetupResumingAfterACancelAndLeavesItReady()
        {
            var serviceDb = _server.Connect();
            var folder = UpdateServerFixture.NewFolder();
            var partial = Path.Combine(folder, "FensaLioSim_2.1.0_partial.tmp");
            var setup = Path.Combine(folder, "FensaLioSim_2.1.0_setup.exe");

            var first = new Updater("FensaLioSim", Installed, serviceDb, folder);
            first.UpdateAvailable += (s, e) => e.ProceedWithDownload = true;
            first.Start(1);
            Until(() => first.IsDownloading && File.Exists(partial) && new FileInfo(partial).Length > 0);
            first.Dispose();
            Until(() => !first.IsDownloading);
            Assert.InRange(new FileInfo(partial).Length, 1, UpdateServerFixture.Setup.Length - 1);
            Assert.False(File.Exists(setup));

            var second = new Updater("FensaLioSim", Installed, serviceDb, folder);
            var complete = new ManualResetEventSlim();
            second.UpdateResumeAvailable += (s, e) => e.ProceedWithDownload = true;
            second.DownloadComplete += (s, e) => complete.Set();
            second.Start(1);
            Assert.True(complete.Wait(TimeSpan.FromSeconds(30)));
            Assert.Equal(UpdateServerFixture.Setup, File.ReadAllBytes(setup));
            Assert.False(File.Exists(partial));

            var third = new Updater("FensaLioSim", Installed, serviceDb, folder);
            var present = new ManualResetEventSlim();
            third.LatestSetupAlreadyPresent += (s, e) => present.Set();
            third.Start(1);
            Assert.True(present.Wait(TimeSpan.FromSeconds(30)));
            Assert.Equal(setup, Updater.LocalUpdateAvailable("FensaLioSim", Installed, folder));
        }

        [Fact]
        public void ADownloadWhoseHashDoesNotMatchFailsAndIsDeleted()
        {
            var serviceDb = _server.Connect();
            var folder = UpdateServerFixture.NewFolder();
            var updater = new Updater("OtherApp", Installed, serviceDb, folder);
            var failed = new ManualResetEventSlim();
            // The setup changes on the server after its hash was announced.
            updater.UpdateAvailable += (s, e) =>
            {
                _server.Write("apps/OtherApp/3.0.0/OtherApp.exe", "tampered setup");
                e.ProceedWithDownload = true;
            };
            updater.DownloadFailed += (s, e) => failed.Set();

            updater.Start(1);

            Assert.True(failed.Wait(TimeSpan.FromSeconds(30)));
            Assert.Empty(Directory.GetFiles(folder, "OtherApp_3.0.0_*.exe"));
            Assert.Empty(Directory.GetFiles(folder, "*_partial.tmp"));
        }

        [Fact]
        public void LocalUpdateAvailablePicksTheHighestVersionAndClearsAnInstalledOne()
        {
            var folder = UpdateServerFixture.NewFolder();
            File.WriteAllText(Path.Combine(folder, "FensaLioSim_2.9.0_setup.exe"), "");
            File.WriteAllText(Path.Combine(folder, "FensaLioSim_2.10.0_setup.exe"), "");

            Assert.Equal(Path.Combine(folder, "FensaLioSim_2.10.0_setup.exe"),
                Updater.LocalUpdateAvailable("FensaLioSim", Installed, folder));

            Assert.Equal("", Updater.LocalUpdateAvailable("FensaLioSim", new Version(2, 10, 0), folder));
            Assert.Empty(Directory.GetFiles(folder));
        }

        [Fact]
        public void TheMetaTextGivesLinkVersionAndHashAndIsWrittenBackAlike()
        {
            var text = "Link=http://files.example/get?name=setup.exe&v=2\r\nVersion=V2.10.1\r\nHash=0a1b\r\n";

            var info = new AppUpdateInfo(Encoding.UTF8.GetBytes(text));

            Assert.Equal(new Uri("http://files.example/get?name=setup.exe&v=2"), info.Url);
            Assert.Equal(new Version(2, 10, 1), info.Version);
            Assert.Equal("0a1b", info.Hash);
            var again = new AppUpdateInfo(Encoding.UTF8.GetBytes(info.ToString()));
            Assert.Equal(new object[] { info.Url, info.Version, info.Hash }, new object[] { again.Url, again.Version, again.Hash });
        }

        private static void Until(Func<bool> condition)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(30), "timed out");
                Thread.Sleep(5);
            }
        }
    }
}
