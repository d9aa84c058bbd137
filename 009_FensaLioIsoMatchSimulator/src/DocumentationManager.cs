using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using FensaLio.Common.Logging;
using FensaLio.ServiceDb.IsoMatchSimulator.Database;
using FensaLio.ServiceDb.Webservice;

namespace FensaLio.IsoMatchSimulator
{
    /// <summary>
    /// Keeps the implements' documents: each is a file in the documentation folder and a row of the
    /// SdDocumentation table. The start sets the file manager and the database.
    /// </summary>
    public class DocumentationManager
    {
        private static readonly DocumentationManager _instance = new DocumentationManager();
        private readonly object _lock = new object();

        public static DocumentationManager Instance
        {
            get { return _instance; }
        }

        public SimulatorFileManager FileManager { get; set; }

        public PetaPoco.Database Database { get; set; }

        /// <summary>
        /// The names of the stored documents.
        /// </summary>
        public IEnumerable<string> GetAllDocumentNames()
        {
            lock (_lock)
            {
                return Database.Query<SdDocumentation>("WHERE 1=1").Select(d => d.DocumentName).ToList();
            }
        }

        /// <summary>
        /// Writes the document into the documentation folder and records it for the software.
        /// </summary>
        public void StoreDocumentation(string softwareName, DocumentInfo doc)
        {
            lock (_lock)
            {
                File.WriteAllBytes(GetDocumentPath(doc.Name), doc.Document);

                // Names that differ only in case are one document, as they are one file on Windows.
                var row = Database.SingleOrDefault<SdDocumentation>("WHERE [SoftwareName]=@0 AND [DocumentName]=@1 COLLATE NOCASE", softwareName, doc.Name);
                bool isNew = row == null;
                row = row ?? new SdDocumentation { SoftwareName = softwareName, DocumentName = doc.Name };
                row.LastChanged = DateTime.Now.ToString("dd-MM-yyyy");
                if (isNew)
                    Database.Insert(row);
                else // the key is the pair of names, which Update(row) can't match
                    Database.Execute("UPDATE [SdDocumentation] SET [LastChanged]=@0 WHERE [SoftwareName]=@1 AND [DocumentName]=@2", row.LastChanged, row.SoftwareName, row.DocumentName);
            }
        }

        /// <summary>
        /// Deletes the document's file and its rows.
        /// </summary>
        public void RemoveDocumentation(string documentName)
        {
            lock (_lock)
            {
                try
                {
                    var path = GetDocumentPath(documentName);
                    if (File.Exists(path))
                        File.Delete(path);
                    Database.Execute("DELETE FROM [SdDocumentation] WHERE [DocumentName]=@0", documentName);
                }
                catch (Exception e)
                {
                    Log.Instance.Write(LogLevel.Error, e, "DocumentationManager: could not remove the document '{0}'", documentName);
                }
            }
        }

        private string GetDocumentPath(string documentName)
        {
            string folder = FileManager.GetDocumentationFolder();
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, Path.GetFileName(documentName));
            return Directory.GetFiles(folder).FirstOrDefault(f => string.Equals(f, path, StringComparison.OrdinalIgnoreCase)) ?? path;
        }
    }
}
