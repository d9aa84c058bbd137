using System;
using System.Linq;
using System.Security.Cryptography;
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
        public void Synchronous_calls_answer_what_the_update_server_holds()
        {
            var remote = new ServiceDatabase(_server.Root);
            const int type = UpdateServerFixture.SoftwareType;

            Assert.Equal(new[] { "Baler", "Sprayer" }, remote.GetSoftwareNames());
            Assert.Equal(new[] { "Baler", "Sprayer" }, remote.GetSoftwareNamesForType(type));
            Assert.Equal(new[] { "1.0", "1.1" }, remote.GetSoftwareVersions("Baler", type));
            Assert.True(remote.GetSoftwareAvailability("Baler"));
            Assert.False(remote.GetSoftwareAvailability("Mower"));

            VersionInfo version = remote.GetSoftwareVersion("Baler", "1.1", type);
            Assert.Equal(UpdateServerFixture.Package, version.Package);
            Assert.Equal("baler.sim", version.PackageName);
            Assert.Equal(Hex(SHA1.Create().ComputeHash(UpdateServerFixture.Package)), version.PackageHash);
            Assert.Equal("baler.png", version.ImageName);
            Assert.Equal("1", version.SimulatorSetup);
            Assert.Equal(4, version.GroupNumber);
            Assert.Null(remote.GetSoftwareVersion("Baler", "1.1", type, true).Package);

            GetReleaseNoteResult note = remote.GetReleaseNote("Baler", "1.1", "de");
            Assert.Equal(new[] { "Baler", "1.1", "de", "Neu", "Ballen schneller\n" },
                new[] { note.softwareName, note.softwareVersion, note.languageCode, note.releaseNoteTitle, note.releaseNote });

            GroupInfo group = remote.GetGroups(DateTime.MinValue).Single();
            Assert.Equal(new object[] { 3, "Balers", 0, new DateTime(2024, 1, 2), 5, 1 },
                new object[] { group.GroupNumber, group.GroupName, group.Deleted, group.LastChangedDate, group.PictureNumber, group.Relevant });

            Assert.Equal(new[] { "manual.txt" }, remote.GetDocumentationNames("Baler", "1.1"));
            Assert.Equal("manual", Encoding.ASCII.GetString(remote.GetDocumentation("Baler", "1.1", "manual.txt").Document));
            Assert.Equal("manual.txt", remote.GetDocumentations("Baler", "1.1").Single().Name);
            Assert.True(remote.GetLastUpdateDateTime("Baler") > DateTime.Now.AddHours(-1));
        }

        [Fact]
        public void BeginGetReleaseNote_raises_OnGetReleaseNote_with_the_note_asked_for()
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

        private static string Hex(byte[] hash)
        {
            return string.Concat(hash.Select(b => b.ToString("X2")));
        }
    }
}
