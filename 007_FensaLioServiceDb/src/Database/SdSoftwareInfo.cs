/*
 * PetaPoco row type for SdSoftwareInfo with an auto-incremented key. It stores software name,
 * version, paths, availability, a suggestion text and a file hash.
 */
using System;

namespace FensaLio.ServiceDb.Database
{
    /// <summary>
    /// TableName(SdSoftwareInfo) PrimaryKey(SoftwareInfoId) 
    /// </summary>
    [PetaPoco.TableName("SdSoftwareInfo")]
    [PetaPoco.PrimaryKey("SoftwareInfoId", AutoIncrement =true)]
    public class SdSoftwareInfo
    {        
        public Int64 SoftwareInfoId { get; set; }

        public String SoftwareName { get; set; }

        public String VersionNumber { get; set; }

        public String SoftwarePath { get; set; }

        public String ImagePath { get; set; }

        public Boolean Availability { get; set; }

        public String Suggestion { get; set; }

        public String FileHash { get; set; }

        /// <summary>
        /// Same name and Int32 type as CmdGroup.GroupNr.
        /// </summary>
        public Int32 GroupNr { get; set; }
    }
}
