/*
 * PetaPoco row type for SdQANote, keyed by an auto-incremented QANoteId. It holds question,
 * answer, title, file path, language, software name and version text.
 */
using System;

namespace FensaLio.ServiceDb.Database
{
    /// <summary>
    /// TableName(SdQANote) PrimaryKey(QANoteId, AutoIncrement = true) 
    /// </summary>
    [PetaPoco.TableName("SdQANote")]
    [PetaPoco.PrimaryKey("QANoteId", AutoIncrement = true)]
    public class SdQANote
    {
        public String Answer { get; set; }

        public String FilePath { get; set; }

        public String Language { get; set; }

        /// <summary>
        /// Holds an Int64, not a string, so it is mapped from a numeric column.
        /// </summary>
        public Int64 OriginalText { get; set; }

        public Int64 QANoteId { get; set; }

        public String Question { get; set; }

        public String SoftwareName { get; set; }

        public String Title { get; set; }

        public String VersionNumber { get; set; }

    }
}
