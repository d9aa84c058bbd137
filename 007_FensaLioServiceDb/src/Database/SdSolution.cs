/*
 * PetaPoco row type for SdSolution: an Int64 key and a stored solution path.
 */
using System;

namespace FensaLio.ServiceDb.Database
{
    /// <summary>
    /// TableName(SdSolution) PrimaryKey(SolutionId) 
    /// </summary>
    [PetaPoco.TableName("SdSolution")]
    [PetaPoco.PrimaryKey("SolutionId")]
    public class SdSolution
    {
        public Int64 SolutionId { get; set; }

        public String SolutionPath { get; set; }
    }
}
