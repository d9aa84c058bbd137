/*
 * PetaPoco row type for SdAdditionalPicture, pairing an Int64 key with a picture file name and a
 * software name.
 */
using System;

namespace FensaLio.ServiceDb.Database
{
    /// <summary>
    /// TableName(SdAdditionalPicture) PrimaryKey(AdditionalPictureId) 
    /// </summary>
    [PetaPoco.TableName("SdAdditionalPicture")]
    [PetaPoco.PrimaryKey("AdditionalPictureId")]
    public class SdAdditionalPicture
    {
        public Int64 AdditionalPictureId { get; set; }

        public String PictureFilename { get; set; }

        public String SoftwareName { get; set; }
    }
}
