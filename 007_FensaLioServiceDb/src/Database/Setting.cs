/*
 * Key/value row type for the Setting table; UpdateServers keeps its server list as XML in the row
 * whose Key is update_servers.
 */
using System;

namespace FensaLio.ServiceDb.Database
{
    /// <summary>
    /// TableName(Setting) PrimaryKey(SettingId) 
    /// </summary>
    [PetaPoco.TableName("Setting")]
    [PetaPoco.PrimaryKey("SettingId", AutoIncrement = true)]
    public class Setting
    {        
        public String Key { get; set; }

        public Int64 SettingId { get; set; }

        public String Value { get; set; }
    }
}
