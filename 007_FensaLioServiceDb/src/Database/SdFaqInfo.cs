/*
 * PetaPoco row type for SdFaqInfo with an auto-incremented FaqInfoId. It holds approval, creator
 * and e-mail fields, category, code, media and plant ids, and a user level. PetaPoco maps columns
 * by property name.
 */
using System;

namespace FensaLio.ServiceDb.Database
{
    /// <summary>
    /// TableName(SdFaqInfo) PrimaryKey(FaqInfoId, AutoIncrement = true) 
    /// </summary>
    [PetaPoco.TableName("SdFaqInfo")]
    [PetaPoco.PrimaryKey("FaqInfoId", AutoIncrement = true)]
    public class SdFaqInfo
    {
        public String ApprovedBy { get; set; }

        /// <summary>
        /// Approval, expiry and revision dates are non-nullable here, while the matching fields in
        /// SdServiceInfo are nullable.
        /// </summary>
        public DateTime ApprovedDate { get; set; }

        public Int64 CategoryId { get; set; }

        public Int64 CodeId { get; set; }

        public String CreatedBy { get; set; }

        public String Email { get; set; }

        public DateTime ExpiryDate { get; set; }

        public Int64 FaqInfoId { get; set; }

        public Int64 MediaId { get; set; }

        public Int64 PlantId { get; set; }

        public DateTime RevisedDate { get; set; }

        public String UserLevel { get; set; }

    }
}
