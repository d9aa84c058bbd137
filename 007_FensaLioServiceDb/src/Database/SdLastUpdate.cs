/*
 * PetaPoco row type for SdLastUpdate: one timestamp per row, keyed by an auto-incremented
 * LastUpdateId.
 */
using System;

namespace FensaLio.ServiceDb.Database
{
    /// <summary>
    /// TableName(SdLastUpdate) PrimaryKey(LastUpdateId) 
    /// </summary>
    [PetaPoco.TableName("SdLastUpdate")]
    [PetaPoco.PrimaryKey("LastUpdateId", AutoIncrement = true)]
    public class SdLastUpdate
    {
        public DateTime LastUpdateDate { get; set; }

        public Int64 LastUpdateId { get; set; }

    }
}
