using System;
using System.Text;
using System.Threading;
using FensaLio.ServiceDb.Webservice;
using Xunit;

namespace FensaLio.ServiceDb.Tests
{
    public class ServiceDatabaseTests : IClassFixture<UpdateServerFixture>
    {
        private readonly UpdateServerFixture _server;

        public ServiceDatabaseTests(UpdateServerFixture server)
        {
            _server = server;
        }

        [Fact]
        public void SynchronousCallsAnswerWhatTheUpdateServerHolds()
        {
            var remote = new ServiceDatabase(_server.Root);
            const int type = UpdateServerFixture.SoftwareType;

            Assert.Equal(new[] { "1.0", "1.1" }, remote.GetSoftwareVersions("Baler", type));

            VersionInfo version = remote.GetSoftwareVersion("Baler", "1.1", type);
            Assert.Equal(UpdateServerFixture.Package, version.Package);
            Assert.Equal(new object[] { "baler.sim", "baler.png", "1", 4 }, new object[] { version.PackageName, version.ImageName, version.SimulatorSetup, version.GroupNumber });

            GetReleaseNoteResult note = remote.GetReleaseNote("Baler", "1.1", "de");
            Assert.Equal(new[] { "Baler", "1.1", "de", "Neu", "Ballen schneller\n" },
                new[] { note.softwareName, note.softwareVersion, note.languageCode, note.releaseNoteTitle, note.releaseNote });

            Assert.Equal("manual", Encoding.ASCII.GetString(remote.GetDocumentation("Baler", "1.1", "manual.txt").Document));
        }

        [Fact]
        public void BeginGetReleaseNoteRaisesOnGetReleaseNoteWithTheNoteAskedFor()
        {
            var remote = new ServiceDatabase(_server.Root);
            string[] received = null;
            var done = new ManualResetEventSlim();
            remote.OnGetReleaseNote += (name, version, language, text) =>
            {
                received = new[] { name, version, language, text };
                done.Set();
            };

            remote.BeginGetReleaseNote("Baler", "1.1", "de");

            Assert.True(done.Wait(TimeSpan.FromSeconds(20)));
            Assert.Equal(new[] { "Baler", "1.1", "de", "Ballen schneller\n" }, received);
        }
    }
}
