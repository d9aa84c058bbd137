/*
 * PetaPoco row type for SdPicture with an auto-incremented key, a picture name and path, and an
 * Int32 resolution value.
 */
using System;

namespace FensaLio.ServiceDb.Database
{
    /// <summary>
    /// TableName(SdPicture) PrimaryKey(PictureId) 
    /// </summary>
    [PetaPoco.TableName("SdPicture")]
    [PetaPoco.PrimaryKey("PictureId", AutoIncrement = true)]
    public class SdPicture
    {        
        public Int64 PictureId { get; set; }

        public String PictureName { get; set; }

        public String PicturePath { get; set; }

        public Int32 Resolution { get; set; }

    }
}
