using System.Linq;
using FensaLio.ServiceDb.Database;
using Xunit;

namespace FensaLio.ServiceDb.Tests
{
    public class LocalDatabaseTests
    {
        private static readonly string[] Defaults =
        {
            "https://www.portaltest.example/ServiceDB", "https://www.portal.example/ServiceDB", "http://updatehost.example:6560"
        };

        private const string Root = "http://localhost:6560/ServiceDB";

        [Fact]
        public void UpdateServersListsAddsAndCommitsTheServers()
        {
            var db = UpdateServerFixture.NewLocalDatabase();
            var servers = new UpdateServers(db);
            Assert.Equal(Defaults, servers.Servers);

            Assert.True(servers.AddServer(Root));
            Assert.False(servers.AddServer(Root));
            servers.Commit();

            Assert.Equal(Defaults.Concat(new[] { Root }), new UpdateServers(db).Servers);
        }
    }
}
