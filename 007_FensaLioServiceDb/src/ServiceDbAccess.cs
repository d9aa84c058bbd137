using System;
using System.Globalization;
using System.Net.NetworkInformation;
using FensaLio.Common.Logging;
using FensaLio.ServiceDb.Database;
using FensaLio.ServiceDb.Webservice;

namespace FensaLio.ServiceDb
{
    /// <summary>
    /// Database access for remote and local file: the local database, and the service database web service on
    /// the first server of the update server list that answers.
    /// </summary>
    public class ServiceDbAccess : IServiceDb
    {
        public ServiceDbAccess(PetaPoco.Database localDatabase)
        {
            DbLocal = localDatabase;
            AutomaticUpdate = true;

            // The time of the last remote update, as RemoteUpdater stored it when the run finished.
            Setting lastUpdate = DbLocal.FirstOrDefault<Setting>("WHERE [Key]='lastupdate'");
            DateTime lastRun;
            if (lastUpdate != null && DateTime.TryParseExact(lastUpdate.Value, "d-M-yyyy HH:mm:ss", CultureInfo.CurrentCulture,
                                                            DateTimeStyles.AssumeLocal, out lastRun))
            {
                RemoteHandlerLastRun = lastRun;
            }
        }

        public PetaPoco.Database DbLocal { get; set; }

        public ServiceDatabase DbRemote { get; set; }

        public DateTime RemoteHandlerLastRun { get; set; }

        public bool AutomaticUpdate { get; set; }

        public bool RemoteOk { get; set; }

        public bool IsNetworkUp { get; set; }

        public bool DbAccessOk { get; set; }

        /// <summary>
        /// Asks the servers of the stored update server list in turn for their software names; the first that
        /// answers becomes DbRemote and RemoteOk turns true. Returns false when none answers.
        /// </summary>
        public bool ConnectRemote()
        {
            foreach (string server in new UpdateServers(DbLocal).Servers)
            {
                try
                {
                    var remote = new ServiceDatabase(server);
                    remote.GetSoftwareNames();
                    DbRemote = remote;
                    IsNetworkUp = true;
                    RemoteOk = true;
                    return true;
                }
                catch (Exception ex)
                {
                    Log.Instance.Write(LogLevel.Warning, "ServiceDb: update server {0} does not answer: {1}", server, ex.Message);
                }
            }
            IsNetworkUp = NetworkInterface.GetIsNetworkAvailable();
            RemoteOk = false;
            return false;
        }
    }
}
