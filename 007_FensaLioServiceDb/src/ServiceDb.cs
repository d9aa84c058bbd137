using FensaLio.ServiceDb.Database;
using FensaLio.ServiceDb.Webservice;
using PetaPoco;
using FensaLio.Common;
using FensaLio.Common.Logging;

namespace FensaLio.ServiceDb
{
    /// <summary>
    /// Control database access for remote and local file
    /// </summary>
    public interface IServiceDb : IRemoteDatabase, ILocalDatabase
    {
        /// <summary>
        /// When true, Database is Ok and Webservice can be used. 
        /// </summary>
        bool RemoteOk { get; set; }

        /// <summary>
        /// When true, the network is up. 
        /// </summary>
        bool IsNetworkUp { get; set; }
    }

    /// <summary>
    /// A const is compiled into the calling assemblies, so changing it needs those rebuilt.
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// Internet Explorer 11 user agent string
        /// </summary>
        public const string Ie11UserAgentString = "Mozilla/5.0 (Windows NT 6.3; Trident/7.0; rv:11.0) like Gecko";
    }
}
