/*
 * Maps one row of the SdDocumentation table, keyed by software and document name together, and
 * parses its stored text date.
 */
using System;

namespace FensaLio.ServiceDb.IsoMatchSimulator.Database
{
    [PetaPoco.TableName("SdDocumentation")]
    [PetaPoco.PrimaryKey("SoftwareName,DocumentName", AutoIncrement = false)]
    public class SdDocumentation
    {
        public string SoftwareName { get; set; }
        public string DocumentName { get; set; }
        public string LastChanged { get; set; }
        public DateTime LastChangedAsDateTime()
        {
            // Throws FormatException unless LastChanged has exactly two-digit day, two-digit month
            // and four-digit year, in that order and separated by dashes.
            return DateTime.ParseExact(LastChanged, "dd-MM-yyyy", null);
        }
    }
}
