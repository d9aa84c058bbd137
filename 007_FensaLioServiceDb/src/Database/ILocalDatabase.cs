/*
 * Declares the local PetaPoco database that IServiceDb combines with the remote service database.
 */
using FensaLio.ServiceDb.Database;
using FensaLio.ServiceDb.Webservice;
using PetaPoco;

namespace FensaLio.ServiceDb.Database
{
    public interface ILocalDatabase
    {
        /// <summary>
        /// Local database
        /// </summary>
        PetaPoco.Database DbLocal { get; set; }
    }
}
