using System.Linq;
using FensaLio.ServiceDb.Database;
using Xunit;

namespace FensaLio.ServiceDb.Tests
{
    public class LocalDatabaseTests : IClassFixture<UpdateServerFixture>
    {
        private static readonly string[] Defaults =
        {
            "https://www.portaltest.example/ServiceDB", "https://www.portal.example/ServiceDB", "http://updatehost.example:6560"
        };

        private readonly UpdateServerFixture _server;

        public LocalDatabaseTests(UpdateServerFixture server)
        {
            _server = server;
        }

        [Fact]
        public void UpdateServers_lists_adds_and_commits_the_servers()
        {
            var db = UpdateServerFixture.NewLocalDatabase();
            var servers = new UpdateServers(db);
            Assert.Equal(Defaults, servers.Servers);

            Assert.True(servers.AddServer(_server.Root));
            Assert.False(servers.AddServer(_server.Root));
            servers.Commit();

            Assert.Equal(Defaults.Concat(new[] { _server.Root }), new UpdateServers(db).Servers);
        }

        [Fact]
        public void ConnectRemote_takes_the_first_server_of_the_stored_list_that_answers()
        {
            var serviceDb = _server.Connect();

            Assert.True(serviceDb.RemoteOk);
            Assert.True(serviceDb.IsNetworkUp);
            Assert.Equal(new[] { "1.0", "1.1" }, serviceDb.DbRemote.GetSoftwareVersions("Baler", UpdateServerFixture.SoftwareType));
        }

        [Fact]
        public void A_setting_saved_and_then_updated_keeps_its_value()
        {
            var db = UpdateServerFixture.NewLocalDatabase();

            // A new list is stored with Save, then its XML written with Update on the same object.
            new UpdateServers(db);

            Setting stored = db.Query<Setting>("WHERE [Key]='update_servers'").Single();
            Assert.True(stored.SettingId > 0);
            Assert.Contains("updatehost.example", stored.Value);
        }
    }
}
