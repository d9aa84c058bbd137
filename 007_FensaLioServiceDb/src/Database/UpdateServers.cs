/*
 * Keeps update server URLs in a one-column DataTable that is persisted as XML, schema included, in
 * one Setting row. The constructor loads that row if present and adds one default URL, saving only
 * if that URL was missing. Otherwise it builds the column, seeds three defaults and saves at once.
 * AddServer skips duplicates, and changes stay in memory until Commit writes them.
 */
using PetaPoco;
using System.Collections.Generic;
using System.Data;
using System.IO;

namespace FensaLio.ServiceDb.Database
{   
    public class UpdateServers
    {
        PetaPoco.Database _database;

        /// <summary>
        /// Liste der verschiedenen Updateserver
        /// </summary>
        DataTable _servers = new DataTable("update_servers");



        public UpdateServers(PetaPoco.Database database)
        {
            _database = database;

            // Key is bracketed because KEY is a reserved word in SQL.
            var dbServerList = _database.FirstOrDefault<Setting>("WHERE [Key]='update_servers'");
            if (dbServerList != null)
            {
                using (var readerServerTable = new StringReader(dbServerList.Value))
                {
                    // Relies on the schema that Commit writes with the data to recreate the url
                    // column.
                    _servers.ReadXml(readerServerTable);
                    if(AddServer("https://www.portal.example/ServiceDB"))
                        Commit();
                }
            }
            else
            {
                _servers.Columns.Add("url", typeof(System.String));
                AddServer("https://www.portaltest.example/ServiceDB");
                AddServer("https://www.portal.example/ServiceDB");
                AddServer("http://updatehost.example:6560");
                Commit();
            }
        }

        public string[] Servers
        {
            get
            {
                List<string> result = new List<string>();

                foreach (DataRow row in _servers.Rows)
                {
                    result.Add(row["url"] as string);
                }

                return result.ToArray();
            }
        }

        public bool AddServer(string url)
        {
            // Single quotes are doubled so a URL containing one cannot break the filter: O'x
            // becomes 'O''x'. A null url is looked up as an empty string.
            DataRow[] entries = _servers.Select($"[url]='{(url ?? string.Empty).Replace("'", "''")}'");

            if (entries != null && entries.Length > 0)
            {
                return false;
            }

            DataRow row = _servers.NewRow();

            row["url"] = url;

            // The row from NewRow only supplies the value; Rows.Add with an object array creates
            // and adds a separate row.
            _servers.Rows.Add(new object[] { row["url"] });
            return true;
        }

        public void Commit()
        {
            Setting xml = _database.FirstOrDefault<Setting>("WHERE [Key]='update_servers'");
            // An empty row is inserted first so the Update below always has a saved row to write
            // to.
            if(xml == null)
            {
                xml = new Setting { Key = "update_servers", Value = "" };
                _database.Save(xml);
            }

            using (StringWriter writer = new StringWriter()) 
            {
                _servers.WriteXml(writer, XmlWriteMode.WriteSchema);
                xml.Value = writer.ToString();
            }
            _database.Update(xml);
        }
    }
}
