/*
 * PetaPoco row type for SdConnectionInstruction: an Int64 key and a stored path string, with no
 * explicit AutoIncrement option.
 */
using System;

namespace FensaLio.ServiceDb.Database
{
    /// <summary>
    /// TableName(SdConnectionInstruction) PrimaryKey(ConnectionInstructionId) 
    /// </summary>
    [PetaPoco.TableName("SdConnectionInstruction")]
    [PetaPoco.PrimaryKey("ConnectionInstructionId")]
    public class SdConnectionInstruction
    {
        public Int64 ConnectionInstructionId { get; set; }

        public String ConnectionInstructionPath { get; set; }

    }
}
