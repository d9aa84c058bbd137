/*
 * PetaPoco row type for SdConnectionInfo with an auto-incremented key. The connection number is
 * stored as text, so leading zeros or symbols survive.
 */
using System;

namespace FensaLio.ServiceDb.Database
{
    /// <summary>
    /// TableName(SdConnectionInfo) PrimaryKey(ConnectionInfoId) 
    /// </summary>
    [PetaPoco.TableName("SdConnectionInfo")]
    [PetaPoco.PrimaryKey("ConnectionInfoId", AutoIncrement = true)]
    public class SdConnectionInfo
    {
        public String ConnectionAddress { get; set; }

        public Int64 ConnectionInfoId { get; set; }

        public String ConnectionNumber { get; set; }

    }
}
