/*
 * PetaPoco row type for the CmdGroup table. It has an auto-incremented GroupId key, a group number
 * and name, deletion and creation/change audit columns, a picture number and a relevance flag.
 */
using System;

namespace FensaLio.ServiceDb.Database
{
    /// <summary>
    /// TableName(CmdGroup) PrimaryKey(GroupId) 
    /// </summary>
    [PetaPoco.TableName("CmdGroup")]
    [PetaPoco.PrimaryKey("GroupId", AutoIncrement = true)]
    public class CmdGroup
    {
        public Int32 GroupId { get; set; }

        public Int32 GroupNr { get; set; }

        public String GROUPNAME { get; set; }

        public Boolean DELETED { get; set; }

        public String DELETEDBY { get; set; }

        /// <summary>
        /// Non-nullable DateTime, unlike the nullable dates in SdServiceInfo.
        /// </summary>
        public DateTime DELETEDDATE { get; set; }

        public String CREATEDBY { get; set; }

        public DateTime CREATEDDATE { get; set; }

        public String LASTCHANGEDBY { get; set; }

        public DateTime LASTCHANGEDDATE { get; set; }

        public Int32 PICTURE_NR { get; set; }

        public Boolean RELEVANT { get; set; }


    }
}
