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
        public void UpdateServersListsAddsAndCommitsTheServers()
        {
            var db = UpdateServerFixture.NewLocalDatabase();
            var servers = new UpdateServers(db);
            Assert.Equal(Defaults, servers.Servers);

            Assert.True(servers.AddServer(_server.Root));
            Assert.False(servers.AddServer(_server.Root));
            servers.Commit();

            Assert.Equal(Defaults.Concat(new[] { _server.Root }), new UpdateServers(db).Servers);
        }
    }
}
