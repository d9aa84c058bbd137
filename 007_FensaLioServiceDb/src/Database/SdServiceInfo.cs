/*
 * PetaPoco row type for SdServiceInfo with an auto-incremented ServiceInfoId. It holds approval,
 * creator and e-mail fields, category, media, model code and plant ids, and a user level.
 */
using System;

namespace FensaLio.ServiceDb.Database
{
    /// <summary>
    /// TableName(SdServiceInfo) PrimaryKey(ServiceInfoId, AutoIncrement = true) 
    /// </summary>
    [PetaPoco.TableName("SdServiceInfo")]
    [PetaPoco.PrimaryKey("ServiceInfoId", AutoIncrement = true)]
    public class SdServiceInfo
    {
        public String ApprovedBy { get; set; }

        /// <summary>
        /// Approval, expiry and revision dates are nullable, so a database NULL can stay null
        /// instead of needing a placeholder date.
        /// </summary>
        public DateTime? ApprovedDate { get; set; }

        public Int64 CategoryId { get; set; }

        public String CreatedBy { get; set; }

        public String Email { get; set; }

        public DateTime? ExpiryDate { get; set; }

        public Int64 MediaId { get; set; }

        public Int64 ModelCodeId { get; set; }

        public Int64 PlantId { get; set; }

        public DateTime? RevisedDate { get; set; }

        public Int64 ServiceInfoId { get; set; }

        public String UserLevel { get; set; }

    }
}
